using System;

namespace Braterel.Media
{    
    /// <summary>
    /// A buffered frame which can be passed to the native Cpp implementation.
    /// The buffer contains the size in bytes as well as pixel format.
    /// 
    /// Since the size is unknown this object must be accessed using its properties.
    /// </summary>
    public class BufferedFrame : IFrame, RawFrame, IDisposable
    {
        private byte[] mBuffer;
        private int mWidth;
        private int mHeight;
        private int mRotation;
        private bool mTopRowFirst;
        private FramePixelFormat mFormat;

        /// <summary>
        /// The buffer is stored as given and not copied, so changes the caller makes to it later
        /// show in the frame.
        /// </summary>
        public BufferedFrame(byte[] buffer, int width, int height, FramePixelFormat format, int rotation, bool isTopRowFirst)
        {   
            mBuffer = buffer;
            mWidth = width;
            mHeight = height;
            mRotation = rotation;
            mFormat = format;
            mTopRowFirst = isTopRowFirst;
        }

        /// <summary>
        /// The buffer containing the frames data.
        /// Width * height * pixelCount bytes.
        /// </summary>
        public byte[] Buffer { get { return mBuffer; } }
        /// <summary>
        /// Is the frame in memory and accessable using the byte[] buffer.
        /// </summary>
        public bool Buffered { get { return true; } }

        /// <summary>
        /// The width of the frame 
        /// </summary>
        public int Width { get { return mWidth; } }
        /// <summary>
        /// The height of the frame 
        /// </summary>
        public int Height { get { return mHeight; } }

        /// <summary>
        /// Rotation is the only field that can change after construction.
        /// </summary>
        public int Rotation { get { return mRotation; } set { mRotation = value; } }

        public bool IsTopRowFirst { get { return mTopRowFirst; } }

        public FramePixelFormat Format { get { return mFormat; } }

        /// <summary>
        /// Nothing is released here, because the buffer is managed memory.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
