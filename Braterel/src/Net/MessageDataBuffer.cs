using System;

namespace Braterel.Net
{
    /// <summary>
    /// Payload of a message event. Copy hands out the bytes as a new array; Dispose ends the use of
    /// the buffer.
    /// </summary>
    public interface MessageDataBuffer : IDisposable
    {
        byte[] Copy();
    }

    /// <summary>
    /// Keeps a copy of the given range, so the sender may reuse its array right after the call.
    /// </summary>
    public class ByteArrayBuffer : MessageDataBuffer
    {
        private byte[] mData;

        public ByteArrayBuffer(byte[] data, int offset, int length)
        {
            mData = new byte[length];
            Buffer.BlockCopy(data, offset, mData, 0, length);
        }

        public byte[] Copy()
        {
            return (byte[])mData.Clone();
        }

        public void Dispose()
        {
        }
    }
}
