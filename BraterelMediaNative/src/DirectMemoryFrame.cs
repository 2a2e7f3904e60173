using System;

using WebRtcCSharp;
using Braterel.Net;
using Braterel.Media;
using Braterel.Media.Native;

namespace Braterel.Media.Native
{
	/// <summary>
	/// A frame directly read from native memory.
	/// This does NOT buffer a copy of the frame and only works for a few copies if the native buffer is locked.
	/// Instances are created when reading frames. Use them and dispose them to unlock
	/// the native bufffer and allow receiving new frames.
	/// </summary>
	public class DirectMemoryFrame : IDirectMemoryFrame
	{
		private int mHeight; //Frame height	
		private int mWidth; //Frame width
		private int mRotation;

		PollingMediaStreamRef mParent; //Native stream that provides the frame data

		/// <summary>
		/// Width, height and rotation are read once here, so they describe the frame that was
		/// current when this object was created.
		/// </summary>
		internal DirectMemoryFrame(PollingMediaStreamRef parent)
		{
			mParent = parent;
			mWidth = parent.GetWidth();
			mHeight = parent.GetHeight();
			mRotation = parent.GetRotation();
		}

		public byte[] Buffer { get { return null; } }
		public bool Buffered { get { return false; } }
		public int Height { get { return mHeight; } }
		public int Width { get { return mWidth; } }
		public bool IsTopRowFirst { get { return true; } }
		public FramePixelFormat Format { get { return FramePixelFormat.I420p; } }
		public int Rotation { get { return mRotation; } }

		/// <summary>
		/// The pointer is only valid until Dispose frees the current native image.
		/// </summary>
		public IntPtr GetIntPtr()
		{
			return mParent.GetI420Ptr();
		}
		/// <summary>
		/// Returns the size of GetIntPtr() in bytes.
		/// </summary>
		public int GetSize()
		{
			return (int)mParent.GetI420Size();
		}

		/// <summary>
		/// Frees the native image so the stream can receive the next frame. Calling it again does
		/// nothing because the parent is cleared.
		/// </summary>
		public void Dispose()
		{
			if(mParent != null)
			{
				mParent.FreeCurrentImage();
				mParent = null;
			}
		}
	}
}
