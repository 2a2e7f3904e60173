/*
 * Builds a peer-to-peer network on top of a signaling network. Connect opens a signaling
 * connection and registers a new peer under an id from a separate counter, and incoming signaling
 * connections get a peer as well. Update first pumps the signaling network and feeds each peer the
 * messages of its own signaling connection. It then updates peers still in signaling, relaying
 * their outgoing messages and moving them to the connected set on success. Last, it updates
 * connected peers and passes their events on. Users only ever see peer ids; signaling ids stay
 * internal, and each peer's SignalingInfo ties the two together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Braterel.Common;

namespace Braterel.Net.Native
{
    /// <summary>
    /// A network of WebRTC peers. The signaling network carries each peer's signaling messages
    /// until the peer connected; then the peer itself carries the data of its ConnectionId.
    /// </summary>
    public class NativeWebRtcNetwork : IWebRtcNetwork
    {
        public static readonly string LOGTAG = "NativeWebRtcNetwork";

        /// <summary>
        /// A peer that is still signaling after this time fails.
        /// </summary>
        public static readonly TimeSpan SIGNALING_TIMEOUT = TimeSpan.FromSeconds(30);

        private SignalingConfig mSignalingConfig;
        private IBasicNetwork mSignalingNetwork;
        private IceServer[] mIceServers;
        private NativeWebRtcNetworkFactory mFactory;

        private Dictionary<ConnectionId, IDataPeer> mIdToConnection = new Dictionary<ConnectionId, IDataPeer>();
        /// <summary>
        /// Peers still signaling, keyed by peer id. A peer sits in exactly one of the two
        /// dictionaries until it is removed.
        /// </summary>
        private Dictionary<ConnectionId, IDataPeer> mInSignaling = new Dictionary<ConnectionId, IDataPeer>();
        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();
        /// <summary>
        /// Peer ids come from this counter and are independent of the signaling network's ids.
        /// </summary>
        private short mNextPeerId = 1;
        private bool mIsDisposed;

        public NativeWebRtcNetwork(SignalingConfig signalingConfig, IceServer[] iceServers, NativeWebRtcNetworkFactory factory)
        {
            mSignalingConfig = signalingConfig;
            mSignalingNetwork = signalingConfig.Network;
            mIceServers = iceServers;
            mFactory = factory;
        }

        public NativeWebRtcNetworkFactory Factory { get { return mFactory; } }

        /// <summary>
        /// The connected peers by their ConnectionId.
        /// </summary>
        public Dictionary<ConnectionId, IDataPeer> IdToConnection { get { return mIdToConnection; } }

        /// <summary>
        /// Subclasses can supply another IDataPeer here.
        /// </summary>
        protected virtual IDataPeer CreatePeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory)
        {
            return new InternalDataPeer(peerId, urls, factory);
        }

        private IDataPeer AddSignalingPeer(ConnectionId signalingId, bool isIncoming)
        {
            ConnectionId peerId = new ConnectionId(mNextPeerId++);
            IDataPeer peer = CreatePeer(peerId, mIceServers, mFactory);
            peer.SignalingInfo = new SignalingInfo(signalingId, isIncoming);
            mInSignaling[peerId] = peer;
            return peer;
        }

        /// <summary>
        /// Searches both sets linearly. A connected peer keeps its signaling id even after that
        /// signaling connection has closed.
        /// </summary>
        private IDataPeer FindBySignalingId(ConnectionId signalingId)
        {
            foreach (var peer in mInSignaling.Values)
            {
                if (peer.SignalingInfo.SignalingConnectionId == signalingId)
                    return peer;
            }
            foreach (var peer in mIdToConnection.Values)
            {
                if (peer.SignalingInfo != null && peer.SignalingInfo.SignalingConnectionId == signalingId)
                    return peer;
            }
            return null;
        }

        public void StartServer(string address = null)
        {
            mSignalingNetwork.StartServer(address);
        }

        public void StopServer()
        {
            mSignalingNetwork.StopServer();
        }

        /// <summary>
        /// Returns the id the peer will have: NewConnection or ConnectionFailed follow for it.
        /// </summary>
        public ConnectionId Connect(string address)
        {
            // The peer is registered right after the signaling Connect returns. Events are only
            // read in Update, so the NewConnection or ConnectionFailed from that call finds the
            // peer already registered.
            return AddSignalingPeer(mSignalingNetwork.Connect(address), false).ConnectionId;
        }

        private void HandleSignalingEvent(NetworkEvent evt)
        {
            IDataPeer peer = FindBySignalingId(evt.ConnectionId);
            switch (evt.Type)
            {
                case NetEventType.ServerInitialized:
                case NetEventType.ServerInitFailed:
                case NetEventType.ServerClosed:
                    mEvents.Enqueue(evt);
                    break;
                case NetEventType.NewConnection:
                    // An unknown signaling id means an incoming connection, so its peer
                    // negotiates. The calling side offers at once and ignores the negotiation
                    // message, so the incoming side ends up answering.
                    if (peer == null)
                    {
                        AddSignalingPeer(evt.ConnectionId, true).NegotiateSignaling();
                    }
                    else
                    {
                        // A known id is one this side connected with, so this side offers.
                        peer.SignalingInfo.SignalingConnected = true;
                        peer.StartSignaling();
                    }
                    break;
                case NetEventType.ConnectionFailed:
                case NetEventType.Disconnected:
                    if (peer != null)
                    {
                        // The flag is cleared first so that RemovePeer does not disconnect an id
                        // that is already gone.
                        peer.SignalingInfo.SignalingConnected = false;
                        // Once the other side's messages arrived the peers connect without it; the
                        // side that connects first closes the signaling connection.
                        if (mInSignaling.ContainsKey(peer.ConnectionId) && !peer.SignalingInfo.MessageReceived)
                        {
                            SignalingFailed(peer);
                        }
                    }
                    break;
                case NetEventType.ReliableMessageReceived:
                case NetEventType.UnreliableMessageReceived:
                    if (peer != null)
                    {
                        peer.SignalingInfo.MessageReceived = true;
                        // Signaling messages are UTF-8 strings, which is how
                        // RelaySignalingMessages sends them.
                        peer.AddSignalingMessage(Encoding.UTF8.GetString(evt.MessageData.Copy()));
                    }
                    // The buffer is disposed in every case, including when no peer owns the
                    // signaling id.
                    evt.MessageData.Dispose();
                    break;
            }
        }

        private void SignalingFailed(IDataPeer peer)
        {
            RemovePeer(mInSignaling, peer, NetEventType.ConnectionFailed);
        }

        private void RemoveConnected(IDataPeer peer)
        {
            RemovePeer(mIdToConnection, peer, NetEventType.Disconnected);
        }

        /// <summary>
        /// Closes the peer and its signaling connection and reports it with the given event.
        /// </summary>
        private void RemovePeer(Dictionary<ConnectionId, IDataPeer> list, IDataPeer peer, NetEventType type)
        {
            // The peer is removed before it is disposed, so no later update touches it. The type
            // argument decides whether users see ConnectionFailed or Disconnected.
            list.Remove(peer.ConnectionId);
            if (peer.SignalingInfo.SignalingConnected)
            {
                mSignalingNetwork.Disconnect(peer.SignalingInfo.SignalingConnectionId);
            }
            peer.Dispose();
            // Reported under the peer id, which is the id users got from Connect or NewConnection.
            mEvents.Enqueue(new NetworkEvent(type, peer.ConnectionId, null));
        }

        /// <summary>
        /// Sends a peer's outgoing signaling messages over its signaling connection.
        /// </summary>
        private void RelaySignalingMessages(IDataPeer peer)
        {
            string msg;
            while (peer.DequeueSignalingMessage(out msg))
            {
                var info = peer.SignalingInfo;
                // A message taken while the peer has no live signaling connection is not sent.
                if (info != null && info.SignalingConnected)
                {
                    byte[] data = Encoding.UTF8.GetBytes(msg);
                    // Sent reliably, one signaling message per string.
                    mSignalingNetwork.SendData(info.SignalingConnectionId, data, 0, data.Length, true);
                }
            }
        }

        private void UpdateSignalingPeers()
        {
            // Iterates over a copy because peers leave mInSignaling inside the loop.
            foreach (var peer in new List<IDataPeer>(mInSignaling.Values))
            {
                peer.Update();
                // Relaying comes before the state check, so messages produced in the final update
                // still go out before the signaling connection may be closed below.
                RelaySignalingMessages(peer);
                if (peer.SignalingState == PeerSignalingState.Successful)
                {
                    mInSignaling.Remove(peer.ConnectionId);
                    mIdToConnection[peer.ConnectionId] = peer;
                    // Closing the signaling connection at once means a connected peer cannot
                    // signal again.
                    if (!mSignalingConfig.KeepSignalingAlive)
                    {
                        mSignalingNetwork.Disconnect(peer.SignalingInfo.SignalingConnectionId);
                        peer.SignalingInfo.SignalingConnected = false;
                    }
                    mEvents.Enqueue(new NetworkEvent(NetEventType.NewConnection, peer.ConnectionId, null));
                }
                else if (peer.SignalingState == PeerSignalingState.Failed
                    || DateTime.Now - peer.SignalingInfo.CreationTime > SIGNALING_TIMEOUT)
                {
                    // Reached on a native failure, or when more than SIGNALING_TIMEOUT has passed
                    // since CreationTime, for example a peer still signaling 31 seconds after
                    // creation. Users then get ConnectionFailed with the peer id.
                    SignalingFailed(peer);
                }
            }
        }

        private void UpdateConnectedPeers()
        {
            foreach (var peer in new List<IDataPeer>(mIdToConnection.Values))
            {
                peer.Update();
                // With KeepSignalingAlive a connected peer signals again over its kept connection
                if (peer.WasRenegotiationRequested && !peer.SignalingInfo.SignalingConnected)
                {
                    SLog.LW("Renegotiation of " + peer.ConnectionId + " needs KeepSignalingAlive", LOGTAG);
                }
                RelaySignalingMessages(peer);
                NetworkEvent evt;
                // Events are passed on before a closed peer is removed, so its last messages come
                // before Disconnected.
                while (peer.DequeueEvent(out evt))
                {
                    mEvents.Enqueue(evt);
                }
                if (peer.ConnectionState == PeerConnectionState.Closed)
                {
                    RemoveConnected(peer);
                }
            }
        }

        public void Update()
        {
            // Signaling events are handled before the peers update, so messages that arrived in
            // this round reach the peers first.
            mSignalingNetwork.Update();
            NetworkEvent evt;
            while (mSignalingNetwork.Dequeue(out evt))
            {
                HandleSignalingEvent(evt);
            }
            UpdateSignalingPeers();
            UpdateConnectedPeers();
        }

        public void Flush()
        {
            mSignalingNetwork.Flush();
        }

        public bool Dequeue(out NetworkEvent evt)
        {
            if (mEvents.Count > 0)
            {
                evt = mEvents.Dequeue();
                return true;
            }
            evt = new NetworkEvent();
            return false;
        }

        public bool Peek(out NetworkEvent evt)
        {
            if (mEvents.Count > 0)
            {
                evt = mEvents.Peek();
                return true;
            }
            evt = new NetworkEvent();
            return false;
        }

        public bool SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            IDataPeer peer;
            // Only connected peers can send; an id that is still signaling returns false.
            if (mIdToConnection.TryGetValue(id, out peer))
            {
                return peer.SendData(data, offset, length, reliable);
            }
            return false;
        }

        public void Disconnect(ConnectionId id)
        {
            IDataPeer peer;
            if (mIdToConnection.TryGetValue(id, out peer))
            {
                // Ids that are still signaling are not affected.
                RemoveConnected(peer);
            }
        }

        /// <summary>
        /// Closes every peer, stops the server and shuts the signaling network.
        /// </summary>
        public void Shutdown()
        {
            // Connected peers are reported as Disconnected and peers still signaling as
            // ConnectionFailed, and those events stay queued for Dequeue.
            foreach (var peer in new List<IDataPeer>(mIdToConnection.Values))
            {
                RemoveConnected(peer);
            }
            foreach (var peer in new List<IDataPeer>(mInSignaling.Values))
            {
                SignalingFailed(peer);
            }
            mSignalingNetwork.StopServer();
            mSignalingNetwork.Shutdown();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!mIsDisposed)
            {
                // When called without disposing, only the flag is set.
                if (disposing)
                {
                    Shutdown();
                    mSignalingNetwork.Dispose();
                }
                mIsDisposed = true;
            }
        }
    }
}
