/*
 * Implements IBasicNetwork by carrying all server and connection traffic as serialized
 * NetworkEvents over one websocket to the given url. Connect, StartServer, SendData, Disconnect
 * and StopServer only queue outgoing events, and Flush sends them once the socket is open; Connect
 * and StartServer open the socket on demand. Socket callbacks run on the socket's thread, update
 * the pending and open connection lists and the server status under the mConnections lock, and
 * queue events that the caller drains with Dequeue or Peek. Update closes the socket once nothing
 * is hosted or connected, and Cleanup turns every pending, open or server state into a failure or
 * close event before dropping the socket.
 */
using System;
using System.Collections.Generic;

using Braterel.Net;
using Braterel.Net.Websocket;
using Braterel.Common;

namespace Braterel.Net.Native
{
    public class WebsocketNetwork : IBasicNetwork
    {
        public static readonly string LOGTAG = "WebsocketNetwork";

        IWebsocketClient mSocket;

        /// <summary>
        /// Each queue is locked on itself because the caller's thread and the socket's callback
        /// thread both touch them; outgoing events wait here until a Flush while Connected.
        /// </summary>
        Queue<NetworkEvent> mOutgoingQueue = new Queue<NetworkEvent>();
        Queue<NetworkEvent> mIncomingQueue = new Queue<NetworkEvent>();

        /// <summary>
        /// Moves NotConnected to Connecting in WebsocketConnect, to Connected in OnWebsocketOnOpen,
        /// then to Disconnecting and back to NotConnected inside Cleanup.
        /// </summary>
        WebsocketConnectionStatus mStatus = WebsocketConnectionStatus.NotConnected;

        // The socket calls in on its own thread: a lock on mConnections guards both lists, the
        // server status and Cleanup.
        List<ConnectionId> mConnecting = new List<ConnectionId>();
        List<ConnectionId> mConnections = new List<ConnectionId>();
        
        WebsocketServerStatus mServerStatus = WebsocketServerStatus.Offline;

        string mUrl;

        bool mIsDisposed;

        /// <summary>
        /// Ids handed out by Connect start at 1 and rise by one per call.
        /// </summary>
        ConnectionId mNextOutgoingConnectionId = new ConnectionId(1);

        public WebsocketConnectionStatus Status { get { return mStatus; } }

        public WebsocketNetwork(string url)
        {
            mUrl = url;
            mStatus = WebsocketConnectionStatus.NotConnected;
        }
        
        //hack required for RFC 6455 and WebsocketSharp
        private enum SslProtocolsHack : int
        {
            Tls = 192,
            Tls11 = 768,
            Tls12 = 3072
        }

        /// <summary>
        /// May throw if the WebsocketSharp library cannot be loaded; WebsocketConnect catches and
        /// logs that and still tries CreateDefault.
        /// </summary>
        void TryCreateDefaultFactory()
        {
            AWebsocketFactory.SetDefault(new WebSocketSharpUnityMod.WebsocketSharpFactory());
        }

        /// <summary>
        /// Status becomes Connecting first, so further EnsureServerConnection calls do not open a
        /// second socket. If no socket can be created, Cleanup runs with status Connecting, reports
        /// pending connections as failed and resets status to NotConnected.
        /// </summary>
        void WebsocketConnect()
        {
            mStatus = WebsocketConnectionStatus.Connecting;
            if (AWebsocketFactory.DefaultFactory == null)
            {
                try
                {
                    TryCreateDefaultFactory();
                }
                catch (Exception e)
                {
                    SLog.LE("Failed to use WebsocketSharp as default Websocket library. Either WebSocketSharpUnityMod.dll is missing or you need to use AWebsocketFactory.SetDefault to use your own Websocket library. Exception: " + e.ToString());
                }
            }

            mSocket = AWebsocketFactory.CreateDefault();
            if (mSocket == null)
            {
                SLog.LE("Failed to create Websocket");
                Cleanup();
                return;
            }
            mSocket.OnOpen += OnWebsocketOnOpen;
            mSocket.OnError += OnWebsocketOnError;
            mSocket.OnMessage += OnWebsocketOnMessage;
            mSocket.OnClose += OnWebsocketOnClose;
            // Handlers are attached before Connect so callbacks raised by the connect attempt
            // reach this object.
            mSocket.Connect(mUrl);
        }

        /// <summary>
        /// Handlers are detached before Dispose so callbacks raised while or after the socket is
        /// disposed no longer reach this object.
        /// </summary>
        void WebsocketCleanup()
        {
            if (mSocket != null)
            {
                mSocket.OnOpen -= OnWebsocketOnOpen;
                mSocket.OnError -= OnWebsocketOnError;
                mSocket.OnMessage -= OnWebsocketOnMessage;
                mSocket.OnClose -= OnWebsocketOnClose;
                mSocket.Dispose();
            }
            mSocket = null;
        }

        void EnsureServerConnection()
        {
            if (mStatus == WebsocketConnectionStatus.NotConnected)
            {
                WebsocketConnect();
            }
        }

        /// <summary>
        /// Closes an open socket once the server is Offline and no connection is pending or open;
        /// for example, after the last Disconnected event arrives, the next Update calls Cleanup,
        /// which then queues no events because both lists are empty.
        /// </summary>
        void CheckSleep()
        {
            if(mStatus == WebsocketConnectionStatus.Connected)
            { 
                if (mServerStatus == WebsocketServerStatus.Offline
                    && mConnecting.Count == 0
                    && mConnections.Count == 0)
                {
                    Cleanup();
                }
            }
        }
        void OnWebsocketOnOpen(object sender)
        {
            SLog.L("onWebsocketOnOpen", LOGTAG);
            mStatus = WebsocketConnectionStatus.Connected;
        }

        void OnWebsocketOnClose(object sender, string reason)
        {
            SLog.L("Closed: " + reason, LOGTAG);
            Cleanup();
        }

        /// <summary>
        /// Runs under the mConnections lock, so HandleIncomingEvent changes the lists and server
        /// status without racing Connect, StartServer or Cleanup. Messages arriving after Cleanup
        /// has started are dropped, so nothing follows the failure and close events it queued.
        /// </summary>
        void OnWebsocketOnMessage(object sender, byte[] msg)
        {
            lock (mConnections)
            {
                if(mStatus == WebsocketConnectionStatus.Disconnecting || mStatus == WebsocketConnectionStatus.NotConnected)
                {
                    SLog.LW("Incoming message dropped due to status " + mStatus, LOGTAG);
                    return;
                }
                NetworkEvent evt = NetworkEvent.FromByteArray(msg);
                HandleIncomingEvent(evt);
            }
        }

        void OnWebsocketOnError(object sender, string e)
        {
            SLog.LE("OnError: " + e, LOGTAG);
            if (mStatus == WebsocketConnectionStatus.Disconnecting || mStatus == WebsocketConnectionStatus.NotConnected)
            {                
                return;
            }
        }

        /// <summary>
        /// The status check makes repeat calls do nothing until a new socket is opened. Order:
        /// ConnectionFailed for each pending id, Disconnected for each open id, then one server
        /// event (ServerInitFailed if Starting, ServerClosed if Online or ShuttingDown, none if
        /// Offline), then the socket is dropped.
        /// </summary>
        void Cleanup()
        {
            lock (mConnections)
            {
                if(mStatus == WebsocketConnectionStatus.Disconnecting || mStatus == WebsocketConnectionStatus.NotConnected)
                {
                    return;
                }

                mStatus = WebsocketConnectionStatus.Disconnecting;

                //notify all pending connections
                foreach (var id in mConnecting)
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.ConnectionFailed, id, null));
                }
                mConnecting.Clear();
                //notify all connected
                foreach (var id in mConnections)
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.Disconnected, id, null));
                }
                mConnections.Clear();

                if(mServerStatus == WebsocketServerStatus.Starting)
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.ServerInitFailed, ConnectionId.INVALID, null));
                }
                else if(mServerStatus == WebsocketServerStatus.Online)
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, null));
                }
                else if(mServerStatus == WebsocketServerStatus.ShuttingDown)
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, null));
                }
                mServerStatus = WebsocketServerStatus.Offline;

                // Discards requests queued for this socket so a later socket does not send them.
                lock (mOutgoingQueue)
                {
                    mOutgoingQueue.Clear();
                }
                WebsocketCleanup();
                mStatus = WebsocketConnectionStatus.NotConnected;
            }
        }
        void EnqueueOutgoing(NetworkEvent evt)
        {
            lock (mOutgoingQueue)
            {
                mOutgoingQueue.Enqueue(evt);
            }
        }
        void EnqueueIncoming(NetworkEvent evt)
        {
            lock (mIncomingQueue)
            {
                mIncomingQueue.Enqueue(evt);
            }
        }

        void TryRemoveConnecting(ConnectionId id)
        {
            mConnecting.Remove(id);
        }

        void TryRemoveConnection(ConnectionId id)
        {
            mConnections.Remove(id);
        }

        /// <summary>
        /// Mirrors each relayed event into the connection lists and server status before handing it
        /// to the caller; it is reached only from OnWebsocketOnMessage, which holds the
        /// mConnections lock.
        /// </summary>
        void HandleIncomingEvent(NetworkEvent evt)
        {
            //update connection status
            if (evt.Type == NetEventType.NewConnection)
            {
                TryRemoveConnecting(evt.ConnectionId);
                mConnections.Add(evt.ConnectionId);
            }
            else if (evt.Type == NetEventType.ConnectionFailed)
            {
                TryRemoveConnecting(evt.ConnectionId);
            }
            else if (evt.Type == NetEventType.Disconnected)
            {
                mConnections.Remove(evt.ConnectionId);
            }
            else if (evt.Type == NetEventType.ServerInitialized)
            {
                mServerStatus = WebsocketServerStatus.Online;
            }
            else if (evt.Type == NetEventType.ServerInitFailed)
            {
                mServerStatus = WebsocketServerStatus.Offline;
            }
            else if (evt.Type == NetEventType.ServerClosed)
            {
                mServerStatus = WebsocketServerStatus.ShuttingDown;
                mServerStatus = WebsocketServerStatus.Offline;
            }
            EnqueueIncoming(evt);
        }
    
        /// <summary>
        /// Holds the outgoing lock for the whole drain, so EnqueueOutgoing and Cleanup wait until
        /// every queued event has been passed to the socket.
        /// </summary>
        void HandleOutgoingEvents()
        {
            lock (mOutgoingQueue)
            {
                while (mOutgoingQueue.Count > 0)
                {
                    var evt = mOutgoingQueue.Dequeue();

                    var array = NetworkEvent.ToByteArray(evt);
                    mSocket.Send(array);
                }
            }
        }

        /// <summary>
        /// Returns the current id and then advances the counter by one, so the first call yields 1
        /// and the next 2.
        /// </summary>
        ConnectionId NextConnectionId()
        {
            ConnectionId result = mNextOutgoingConnectionId;
            mNextOutgoingConnectionId = new ConnectionId((short)(mNextOutgoingConnectionId.id + 1));
            return result;
        }

        /// <summary>
        /// Builds seven letters from 'A' to 'Z', since Next(0,26) yields 0 to 25, using a generator
        /// seeded with the current time's ticks cast to int.
        /// </summary>
        string GetRandomKey()
        {
            var seed = DateTime.Now;
            Random rnd = new Random((int)seed.Ticks);
            string result = "" ;
            for (int i = 0; i < 7;i++ )
            {
                result += (char)('A' + rnd.Next(0,26));
            }
            
            return result;
        }

        /// <summary>
        /// When the queue is empty, returns false and a default-constructed event.
        /// </summary>
        public bool Dequeue(out NetworkEvent evt)
        {
            lock (mIncomingQueue)
            {
                if(mIncomingQueue.Count > 0)
                {
                    evt = mIncomingQueue.Dequeue();
                    return true;
                }  
            }
            evt = new NetworkEvent();
            return false;
        }

        /// <summary>
        /// Like Dequeue but leaves the event in the queue.
        /// </summary>
        public bool Peek(out NetworkEvent evt)
        {
            lock (mIncomingQueue)
            {
                if (mIncomingQueue.Count > 0)
                {
                    evt = mIncomingQueue.Peek();
                    return true;
                }
            }
            evt = new NetworkEvent();
            return false;
        }

        public void Update()
        {
            CheckSleep();
        }

        /// <summary>
        /// While the socket is still Connecting nothing is sent; queued events wait for a later
        /// Flush.
        /// </summary>
        public void Flush()
        {
            if(mStatus == WebsocketConnectionStatus.Connected)
            {
                HandleOutgoingEvents();
            }
        }

        /// <summary>
        /// Checks run in order: a null or empty buffer or zero length, then an offset outside the
        /// buffer, then the end past the buffer; with a 10-byte buffer, offset 8 and length 3, 8 +
        /// 3 = 11 exceeds 10 and the call returns false. The reliable flag only selects
        /// ReliableData or UnreliableData.
        /// </summary>
        public bool SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            if (data == null || data.Length == 0 || length == 0)
            {
                SLog.LW("Invalid SendData argument: pointer null or length zero");
                return false;
            }
            if (offset < 0 || offset >= data.Length)
            {
                SLog.LW("Invalid SendData argument: invalid offset");
                return false;
            }
            if (data.Length < offset + length)
            {
                SLog.LW("Invalid SendData argument: offset and length not within bounds of the data buffer!");
                return false;
            }

            NetworkEvent evt;
            if (reliable)
            {
                evt = new NetworkEvent(NetEventType.ReliableData, id, new ByteArrayBuffer(data,offset,length));
            }
            else
            {
                evt = new NetworkEvent(NetEventType.UnreliableData, id, new ByteArrayBuffer(data, offset, length));
            }
            EnqueueOutgoing(evt);
            return true;
        }
        
        /// <summary>
        /// Only queues the request; the id leaves mConnections when a Disconnected event for it
        /// comes back or Cleanup runs.
        /// </summary>
        public void Disconnect(ConnectionId id)
        {
            var evt = new NetworkEvent(NetEventType.Disconnected, id, null);
            EnqueueOutgoing(evt);
        }

        /// <summary>
        /// Sets NotConnected even when Cleanup returned early because it was already disconnecting.
        /// </summary>
        public void Shutdown()
        {
            Cleanup();
            mStatus = WebsocketConnectionStatus.NotConnected;
        }

        /// <summary>
        /// A null address gets a random seven-letter key. If a server is not Offline,
        /// ServerInitFailed is queued locally and nothing is sent; otherwise the status becomes
        /// Starting, the ServerInitialized request is queued and the socket opened, and the status
        /// turns Online only when a ServerInitialized event comes back.
        /// </summary>
        public void StartServer(string address = null)
        {
            if(address == null)
            {
                address = GetRandomKey();
            }
            SLog.L("Listening on " + address);
            lock (mConnections)
            {
                if (mServerStatus == WebsocketServerStatus.Offline)
                {
                    mServerStatus = WebsocketServerStatus.Starting;
                    EnqueueOutgoing(new NetworkEvent(NetEventType.ServerInitialized, ConnectionId.INVALID, address));
                    EnsureServerConnection();
                }
                else
                {
                    EnqueueIncoming(new NetworkEvent(NetEventType.ServerInitFailed, ConnectionId.INVALID, address));
                }
            }
        }

        /// <summary>
        /// Only queues the request; mServerStatus changes when a ServerClosed event comes back or
        /// Cleanup runs.
        /// </summary>
        public void StopServer()
        {
            EnqueueOutgoing(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, null));
        }

        /// <summary>
        /// The id joins mConnecting before the request is queued, so Cleanup reports
        /// ConnectionFailed for it if the socket closes first. The id is returned at once; the
        /// entry is removed when a NewConnection or ConnectionFailed event with this id comes in.
        /// </summary>
        public ConnectionId Connect(string address)
        {
            SLog.L("Connecting to " + address);
            ConnectionId id = NextConnectionId();
            lock (mConnections)
            {
                mConnecting.Add(id);
                NetworkEvent evt = new NetworkEvent(NetEventType.NewConnection, id, address);
                EnqueueOutgoing(evt);
                EnsureServerConnection();
            }
            return id;
        }
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// mIsDisposed makes repeat Dispose calls run Shutdown only once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mIsDisposed)
            {
                if (disposing)
                {
                    Shutdown();
                }
                mIsDisposed = true;
            }
        }
    }

    public enum WebsocketConnectionStatus
    {
        Uninitialized = 0,
        NotConnected = 1,
        Connecting = 2,
        Connected = 3,
        Disconnecting = 4
    }

    /// <summary>
    /// Starting lasts from StartServer until a ServerInitialized or ServerInitFailed event comes
    /// back; Cleanup uses the current value to choose which server event to report.
    /// </summary>
    internal enum WebsocketServerStatus
    {
        Offline = 0,
        Starting = 1,
        Online = 2,
        ShuttingDown = 3
    }
}
