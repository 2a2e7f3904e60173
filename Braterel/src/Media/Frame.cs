using System;

namespace Braterel.Media
{
    /// <summary>
    /// Layout of the bytes behind a frame. Invalid is the default value, so an unset format is
    /// never mistaken for a real one.
    /// </summary>
    public enum FramePixelFormat
    {
      Invalid,
      /// <summary>
      /// Format including the alpha channel.
      /// Might not contain an true alpha value.
      /// </summary>
      ABGR,
      /// <summary>
      /// Packed format where each pair of pixels shares its chroma values.
      /// </summary>
      YUY2,
      /// <summary>
      /// Planar format.
      /// pixel format The bufffer has 3 planes:
      /// 1.plane: Y (full, one channel per pixel)
      /// 2'dn plane: U (half height, half width, one channel per pixel)
      /// 3 Plane V (half height, half width, one channel per pixel)
      /// </summary>
      I420p,
      /// <summary>
      /// Native buffer type.
      /// This is used for a video buffer that is in the native format of the platform.
      /// Example: UnityEngine.Texture2d or SharpDX.Texture2D
      /// Implementations should state explicitly if the format is in the buffer
      /// or a cast is required to get to the native format
      /// </summary>
      Native
    }
    /// <summary>
    /// A video frame.
    /// </summary>
    [Obsolete("Use IFrame instead. RawFrame will be removed very soon!")]
    public interface RawFrame
    {
      /// <summary>
      /// Contains the current image frame.
      /// Note: causes a managed copy right now (if the data is available).
      /// </summary>
      byte[] Buffer { get; }

      /// <summary>
      /// Buffered variable will be true if a call
      /// to Buffer will successfully return image data.
      /// Note: getting the property will perform expensive copy
      /// so use the member here and after Buffered and the call to
      /// Buffer
      /// </summary>
      bool Buffered { get; }

      /// <summary>
      /// Height of the frame.
      /// Valid if Buffered is true.
      /// </summary>
      int Height { get; }
      /// <summary>
      /// Width of the frame.
      /// Valid if Buffered is true.
      /// </summary>
      int Width { get; }
      /// <summary>
      /// Rotation in degree.
      /// Valid if Buffered is true.
      /// </summary>
      int Rotation { get; }
      
      /// <summary>
      /// If true the first row is the top (first) row of the image.
      /// If false the first row is the bottom row.
      /// </summary>
      bool IsTopRowFirst { get; }

      /// <summary>
      /// The pixel format of Buffer; read it before interpreting the bytes.
      /// </summary>
      FramePixelFormat Format { get; }
    }

    /// <summary>
    /// A video frame.
    /// </summary>
    public interface IFrame : RawFrame, IDisposable
    {
        /// <summary>
        /// Contains the current image frame.
        /// Note: causes a managed copy right now (if the data is available).
        /// </summary>
        byte[] Buffer { get; }

        /// <summary>
        /// Buffered variable will be true if a call
        /// to Buffer will successfully return image data.
        /// Note: getting the property will perform expensive copy
        /// so use the member here and after Buffered and the call to
        /// Buffer
        /// </summary>
        bool Buffered { get; }

        /// <summary>
        /// Height of the frame.
        /// Valid if Buffered is true.
        /// </summary>
        int Height { get; }
        /// <summary>
        /// Width of the frame.
        /// Valid if Buffered is true.
        /// </summary>
        int Width { get; }
        /// <summary>
        /// Rotation in degree.
        /// Valid if Buffered is true.
        /// </summary>
        int Rotation { get; }

        /// <summary>
        /// If true the first row is the top (first) row of the image.
        /// If false the first row is the bottom row.
        /// </summary>
        bool IsTopRowFirst { get; }

        /// <summary>
        /// The pixel format. This can change over the lifetime of the frame.
        /// </summary>
        FramePixelFormat Format { get; }
    }
 

    /// <summary>
    /// Frame that exposes unmanaged memory directly instead of a managed copy. The pointer and size
    /// are only usable until Dispose is called, and Dispose must always be called or the memory
    /// stays allocated.
    /// </summary>
    public interface IDirectMemoryFrame : IFrame
    {
        /// <summary>
        /// Returns the ptr to the memory.
        /// Be aware that this memory is "unsafe" as it will not be managed.
        /// Dispose must be called to get rid of the memory.
        /// Dispose must be called once the memory is not used anymore.
        /// </summary>
        /// <returns></returns>
        IntPtr GetIntPtr();
        /// <summary>
        /// Return the length of the attached buffer.
        /// </summary>
        /// <returns></returns>
        int GetSize();
    }

  

}
