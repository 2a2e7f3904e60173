using System;

namespace Braterel.Net
{
    /// <summary>
    /// Identifies one connection of a network. Ids are only unique within the network that handed
    /// them out; both sides of a connection can use different ids for it.
    /// </summary>
    public struct ConnectionId : IEquatable<ConnectionId>
    {
        public static readonly ConnectionId INVALID = new ConnectionId(-1);

        public short id;

        public ConnectionId(short lId)
        {
            id = lId;
        }

        public bool Equals(ConnectionId other)
        {
            return id == other.id;
        }

        public override bool Equals(object obj)
        {
            return obj is ConnectionId && Equals((ConnectionId)obj);
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        public static bool operator ==(ConnectionId i1, ConnectionId i2)
        {
            return i1.id == i2.id;
        }

        public static bool operator !=(ConnectionId i1, ConnectionId i2)
        {
            return i1.id != i2.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }
    }
}
