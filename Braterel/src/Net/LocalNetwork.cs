/*
 * Lets networks in the same process reach each other by address without sockets. A listener
 * registers itself in a static address table, and Connect finds it there and links the two
 * instances with a pair of ids, one for each side. SendData and Disconnect then put events
 * straight into the other side's queue. Every shared table, link dictionary and event queue is
 * guarded by the one static lock, so instances on different threads can call into each other.
 * Update and Flush do nothing; callers only read events with Dequeue or Peek.
 */
using System;
using System.Collections.Generic;

namespace Braterel.Net
{
    /// <summary>
    /// Network within one process, used in place of a signaling server. It keeps the contract of
    /// WebsocketNetwork and its server: listening on an address, connecting to it, data and
    /// disconnects both ways. All instances share one list of addresses.
    /// </summary>
    public class LocalNetwork : IBasicNetwork
    {
        /// <summary>
        /// One lock serves all instances, because Connect, SendData and Disconnect write into
        /// another instance's dictionary and queue.
        /// </summary>
        private static readonly object sLock = new object();
        /// <summary>
        /// Maps each address to the instance listening on it. StartServer refuses an address that
        /// already has an entry, so an address never has more than one listener.
        /// </summary>
        private static Dictionary<string, LocalNetwork> sServers = new Dictionary<string, LocalNetwork>();

        /// <summary>
        /// One side of a link: the other instance, and the id this connection has over there.
        /// </summary>
        private struct Link
        {
            public LocalNetwork network;
            public ConnectionId id;
        }

        private string mServerAddress;
        /// <summary>
        /// Ids are counted per instance, so the two sides of one link need not share an id. It is a
        /// short, so in an unchecked context it wraps to negative after 32767.
        /// </summary>
        private short mNextId = 1;
        private Dictionary<ConnectionId, Link> mConnections = new Dictionary<ConnectionId, Link>();
        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();
        private bool mIsDisposed;

        private ConnectionId NextConnectionId()
        {
            return new ConnectionId(mNextId++);
        }

        /// <summary>
        /// Callers already hold sLock. It is also called on the other instance of a link, not only
        /// on this one.
        /// </summary>
        private void Enqueue(NetEventType type, ConnectionId id, object data)
        {
            mEvents.Enqueue(new NetworkEvent(type, id, data));
        }

        public bool Dequeue(out NetworkEvent evt)
        {
            lock (sLock)
            {
                if (mEvents.Count > 0)
                {
                    evt = mEvents.Dequeue();
                    return true;
                }
            }
            // An empty queue gives a default event and false.
            evt = new NetworkEvent();
            return false;
        }

        public bool Peek(out NetworkEvent evt)
        {
            lock (sLock)
            {
                if (mEvents.Count > 0)
                {
                    evt = mEvents.Peek();
                    return true;
                }
            }
            evt = new NetworkEvent();
            return false;
        }

        public void Update()
        {
        }

        public void Flush()
        {
        }

        /// <summary>
        /// Without an address a new unique one is used. An address another network listens on
        /// gives ServerInitFailed.
        /// </summary>
        public void StartServer(string address = null)
        {
            if (address == null)
            {
                // A fresh Guid string, so it can only fail if this instance already listens.
                address = Guid.NewGuid().ToString();
            }
            lock (sLock)
            {
                // Fails if this instance already listens on any address or if the address is
                // taken. The failure event carries the address as Info.
                if (mServerAddress != null || sServers.ContainsKey(address))
                {
                    Enqueue(NetEventType.ServerInitFailed, ConnectionId.INVALID, address);
                    return;
                }
                mServerAddress = address;
                sServers[address] = this;
                Enqueue(NetEventType.ServerInitialized, ConnectionId.INVALID, address);
            }
        }

        public void StopServer()
        {
            lock (sLock)
            {
                if (mServerAddress != null)
                {
                    sServers.Remove(mServerAddress);
                    mServerAddress = null;
                    Enqueue(NetEventType.ServerClosed, ConnectionId.INVALID, null);
                }
            }
        }

        /// <summary>
        /// Both sides get NewConnection, each with its own id; ConnectionFailed if nobody listens
        /// on the address.
        /// </summary>
        public ConnectionId Connect(string address)
        {
            lock (sLock)
            {
                // An id is used up even when the connect fails, because the ConnectionFailed event
                // and the return value both carry it.
                ConnectionId id = NextConnectionId();
                LocalNetwork server;
                // Example: A, with next id 1, connects to B, with next id 3. A's connection 1
                // links to B's 3, B's 3 links back to A's 1, and each queue gets NewConnection
                // with its own id. Connecting to this instance's own address also works, with both
                // ids taken from the same counter.
                if (address != null && sServers.TryGetValue(address, out server))
                {
                    ConnectionId remoteId = server.NextConnectionId();
                    mConnections[id] = new Link { network = server, id = remoteId };
                    server.mConnections[remoteId] = new Link { network = this, id = id };
                    server.Enqueue(NetEventType.NewConnection, remoteId, null);
                    Enqueue(NetEventType.NewConnection, id, null);
                }
                else
                {
                    Enqueue(NetEventType.ConnectionFailed, id, address);
                }
                return id;
            }
        }

        public bool SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            lock (sLock)
            {
                Link link;
                // Null data, or an id that is unknown or already disconnected, sends nothing and
                // returns false.
                if (data == null || !mConnections.TryGetValue(id, out link))
                {
                    return false;
                }
                var type = reliable ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived;
                // The event goes into the other side's queue under that side's id; this side gets
                // no event.
                link.network.Enqueue(type, link.id, new ByteArrayBuffer(data, offset, length));
                return true;
            }
        }

        public void Disconnect(ConnectionId id)
        {
            lock (sLock)
            {
                Link link;
                if (mConnections.TryGetValue(id, out link))
                {
                    // Both entries of the link are removed so that neither side can send on it
                    // again, and both queues get Disconnected.
                    mConnections.Remove(id);
                    link.network.mConnections.Remove(link.id);
                    link.network.Enqueue(NetEventType.Disconnected, link.id, null);
                    Enqueue(NetEventType.Disconnected, id, null);
                }
            }
        }

        public void Shutdown()
        {
            lock (sLock)
            {
                // Iterates over a copy of the keys because Disconnect removes from mConnections.
                // Disconnect and StopServer take sLock again, which is allowed because C# locks
                // are reentrant for the same thread.
                foreach (var id in new List<ConnectionId>(mConnections.Keys))
                {
                    Disconnect(id);
                }
                StopServer();
            }
        }

        public void Dispose()
        {
            // Second and later calls do nothing.
            if (!mIsDisposed)
            {
                Shutdown();
                mIsDisposed = true;
            }
        }
    }
}
