/*
 * Defines the event kinds and the event value that networks queue, plus a byte form that carries
 * one event as a single message. ToByteArray writes a four-byte header followed by the data.
 * FromByteArray reads that form back into an event holding a string, a ByteArrayBuffer or no data.
 */
using System;
using System.Text;

namespace Braterel.Net
{
    /// <summary>
    /// Stored as a byte, which becomes the first byte of the byte form.
    /// </summary>
    public enum NetEventType : byte
    {
        Invalid = 0,
        UnreliableMessageReceived = 1,
        ReliableMessageReceived = 2,
        ServerInitialized = 3,
        ServerInitFailed = 4,
        ServerClosed = 5,
        NewConnection = 6,
        ConnectionFailed = 7,
        Disconnected = 8,
        /// <summary>
        /// Sent to a signaling server only: it hands them on as Unreliable/ReliableMessageReceived.
        /// </summary>
        UnreliableData = 9,
        ReliableData = 10
    }

    /// <summary>
    /// One event of a network. Data is a string (read through Info), a MessageDataBuffer (read
    /// through MessageData) or null.
    /// </summary>
    public struct NetworkEvent
    {
        private const byte DATA_NONE = 0;
        private const byte DATA_STRING = 1;
        private const byte DATA_BYTES = 2;

        private NetEventType mType;
        private ConnectionId mConnectionId;
        private object mData;

        public NetEventType Type { get { return mType; } }
        public ConnectionId ConnectionId { get { return mConnectionId; } }
        public object RawData { get { return mData; } }
        public string Info { get { return mData as string; } }
        public MessageDataBuffer MessageData { get { return mData as MessageDataBuffer; } }

        public NetworkEvent(NetEventType type, ConnectionId id, object data)
        {
            mType = type;
            mConnectionId = id;
            mData = data;
        }

        public override string ToString()
        {
            return "NetworkEvent type: " + mType + " id: " + mConnectionId + " info: " + Info;
        }

        /// <summary>
        /// Byte form: type, connection id (2 bytes, little endian), kind of data (0 none, 1 UTF-8
        /// string, 2 bytes), then the data itself.
        /// </summary>
        public static byte[] ToByteArray(NetworkEvent evt)
        {
            byte[] data = null;
            byte kind = DATA_NONE;
            // A string takes precedence over a buffer, and any other kind of data object is
            // written as no data.
            if (evt.Info != null)
            {
                kind = DATA_STRING;
                data = Encoding.UTF8.GetBytes(evt.Info);
            }
            else if (evt.MessageData != null)
            {
                kind = DATA_BYTES;
                data = evt.MessageData.Copy();
            }
            int length = data == null ? 0 : data.Length;
            // Example: NewConnection on id 258 with no data gives the four bytes 6, 2, 1, 0.
            byte[] result = new byte[4 + length];
            result[0] = (byte)evt.Type;
            result[1] = (byte)evt.ConnectionId.id;
            result[2] = (byte)(evt.ConnectionId.id >> 8);
            result[3] = kind;
            if (data != null)
            {
                Buffer.BlockCopy(data, 0, result, 4, length);
            }
            return result;
        }

        public static NetworkEvent FromByteArray(byte[] array)
        {
            var type = (NetEventType)array[0];
            // Putting the two bytes back into a short keeps negative ids: the bytes 255, 255 give
            // -1. The array must hold at least the four header bytes.
            var id = new ConnectionId((short)(array[1] | (array[2] << 8)));
            object data = null;
            if (array[3] == DATA_STRING)
            {
                // Everything after the header is the payload. A kind byte that is neither 1 nor 2
                // leaves the data null.
                data = Encoding.UTF8.GetString(array, 4, array.Length - 4);
            }
            else if (array[3] == DATA_BYTES)
            {
                data = new ByteArrayBuffer(array, 4, array.Length - 4);
            }
            return new NetworkEvent(type, id, data);
        }
    }
}
