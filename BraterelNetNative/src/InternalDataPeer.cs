/*
 * Wraps one native polling peer and drives it for a single connection. Signaling flows both ways
 * as strings. The network feeds received strings to AddSignalingMessage and drains outgoing ones
 * with DequeueSignalingMessage, which yields this class's own negotiation messages before the
 * native peer's. Update must be called regularly. It polls the native peer, moves the signaling
 * state to Successful once the connection and both data channels are open, or to Failed on errors
 * or a closed connection, and turns data channel messages into events that DequeueEvent hands out.
 * Only the offering side creates the two channels; both sides find their indices by label once
 * they are open.
 */
using System;
using System.Collections.Generic;
using WebRtcCSharp;
using Braterel.Common;

namespace Braterel.Net.Native
{
    /// <summary>
    /// A peer over the native polling peer: it signals through the messages the network relays,
    /// sends data over a reliable and an unreliable data channel and turns received messages into
    /// network events for its ConnectionId.
    /// </summary>
    public class InternalDataPeer : IDataPeer
    {
        public static readonly string LOGTAG = "InternalDataPeer";

        /// <summary>
        /// Both sides look for these labels in FindChannels to tell the two channels apart.
        /// </summary>
        public static readonly string RELIABLE_LABEL = "reliable";
        public static readonly string UNRELIABLE_LABEL = "unreliable";

        /// <summary>
        /// Prefix of the message NegotiateSignaling sends: the side with the higher LocalId offers.
        /// </summary>
        private static readonly string NEGOTIATION_PREFIX = "negotiate:";

        /// <summary>
        /// Shared by all peers. NextRandom locks it because System.Random is not safe for
        /// concurrent use.
        /// </summary>
        private static readonly Random sRandom = new Random();

        /// <summary>
        /// Null after Dispose. Members check for null and then report Closed or do nothing.
        /// </summary>
        protected PollingPeerRef mPeer;

        private ConnectionId mConnectionId;
        private SignalingInfo mSignalingInfo;
        private PeerSignalingState mSignalingState = PeerSignalingState.None;
        /// <summary>
        /// Random number that is compared with the remote side's number during negotiation.
        /// </summary>
        private int mLocalId;
        private bool mIsNegotiating;
        /// <summary>
        /// Native channel indices, which stay -1 until FindChannels sees the labelled channels
        /// open.
        /// </summary>
        private int mReliableChannel = -1;
        private int mUnreliableChannel = -1;
        /// <summary>
        /// Outgoing negotiation messages created here. DequeueSignalingMessage returns them before
        /// any of the native peer's messages.
        /// </summary>
        private Queue<string> mSignalingMessages = new Queue<string>();
        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();

        public InternalDataPeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory)
        {
            mConnectionId = peerId;
            mLocalId = NextRandom();
            // The configuration is only needed to create the native peer and is disposed
            // afterwards. Each IceServer becomes a native server with all of its urls and its
            // credentials.
            using (var config = new PeerConnectionInterface.RTCConfiguration())
            {
                foreach (var server in urls)
                {
                    var native = new PeerConnectionInterface.IceServer();
                    foreach (var url in server.Urls)
                    {
                        native.urls.Add(url);
                    }
                    native.username = server.Username;
                    native.password = server.Credential;
                    config.servers.Add(native);
                }
                mPeer = factory.NativeFactory.CreatePollingPeer(config);
            }
        }

        private static int NextRandom()
        {
            lock (sRandom)
            {
                return sRandom.Next();
            }
        }

        public ConnectionId ConnectionId { get { return mConnectionId; } }

        public SignalingInfo SignalingInfo { get { return mSignalingInfo; } set { mSignalingInfo = value; } }

        public PeerSignalingState SignalingState { get { return mSignalingState; } }

        public int LocalId { get { return mLocalId; } }

        public PeerConnectionState ConnectionState
        {
            get
            {
                if (mPeer == null)
                {
                    return PeerConnectionState.Closed;
                }
                switch (mPeer.GetConnectionState())
                {
                    case PollingPeer.ConnectionState.Invalid:
                        return PeerConnectionState.Invalid;
                    case PollingPeer.ConnectionState.Initialized:
                    // Both states before a connection count as not connected, so Update keeps
                    // waiting in signaling.
                    case PollingPeer.ConnectionState.Connecting:
                        return PeerConnectionState.NotConnected;
                    case PollingPeer.ConnectionState.Connected:
                        return PeerConnectionState.Connected;
                    case PollingPeer.ConnectionState.Disconnecting:
                        return PeerConnectionState.Closing;
                    default:
                        // Any other native state counts as closed, which makes the network drop
                        // the peer.
                        return PeerConnectionState.Closed;
                }
            }
        }

        /// <summary>
        /// A connected peer whose streams changed offers again: it then has signaling messages.
        /// </summary>
        public bool WasRenegotiationRequested
        {
            get { return mSignalingState == PeerSignalingState.Successful && mPeer != null && mPeer.HasSignalingMessage(); }
        }

        /// <summary>
        /// The calling side offers at once.
        /// </summary>
        public void StartSignaling()
        {
            mSignalingState = PeerSignalingState.InSignaling;
            CreateOffer();
        }

        /// <summary>
        /// Both sides may be asked to signal (conference): each sends its LocalId and the higher one
        /// offers. An offer that arrives first ends the negotiation.
        /// </summary>
        public void NegotiateSignaling()
        {
            mSignalingState = PeerSignalingState.InSignaling;
            mIsNegotiating = true;
            // The message only goes out when the network relays it, and no offer is made until the
            // remote number arrives.
            mSignalingMessages.Enqueue(NEGOTIATION_PREFIX + mLocalId);
        }

        private void CreateOffer()
        {
            // Once an offer is made, later negotiation messages are ignored.
            mIsNegotiating = false;
            using (var reliable = new DataChannelInit())
            using (var unreliable = new DataChannelInit())
            {
                // The unreliable channel is unordered and never retransmits; the reliable one
                // keeps the default settings.
                unreliable.ordered = false;
                unreliable.maxRetransmits = 0;
                mPeer.CreateDataChannel(RELIABLE_LABEL, reliable);
                mPeer.CreateDataChannel(UNRELIABLE_LABEL, unreliable);
            }
            // The channels are created before the offer so that the offer includes them.
            mPeer.CreateOffer();
        }

        public void AddSignalingMessage(string msg)
        {
            if (msg.StartsWith(NEGOTIATION_PREFIX))
            {
                int remoteId;
                // Negotiation messages are only acted on while this side negotiates; a peer that
                // started with StartSignaling or has already offered ignores them. Example: this
                // side holds 500 and receives 200, so it offers, while the other side, holding
                // 200, receives 500 and waits for the offer.
                if (mIsNegotiating && int.TryParse(msg.Substring(NEGOTIATION_PREFIX.Length), out remoteId))
                {
                    if (remoteId == mLocalId)
                    {
                        //same number on both sides: both pick a new one
                        mLocalId = NextRandom();
                        mSignalingMessages.Enqueue(NEGOTIATION_PREFIX + mLocalId);
                    }
                    else if (mLocalId > remoteId)
                    {
                        CreateOffer();
                    }
                }
                // A negotiation message never reaches the native peer, even when its number could
                // not be parsed.
                return;
            }
            // Any other message, such as the remote offer, means the remote side is doing the real
            // signaling, so this side stops negotiating and hands the message on.
            mIsNegotiating = false;
            mPeer.AddSignalingMessage(msg);
        }

        public bool DequeueSignalingMessage(out string msg)
        {
            if (mSignalingMessages.Count > 0)
            {
                msg = mSignalingMessages.Dequeue();
                return true;
            }
            if (mPeer != null && mPeer.HasSignalingMessage())
            {
                msg = mPeer.DequeueSignalingMessage();
                return true;
            }
            msg = null;
            return false;
        }

        public bool DequeueEvent(out NetworkEvent ev)
        {
            if (mEvents.Count > 0)
            {
                ev = mEvents.Dequeue();
                return true;
            }
            ev = new NetworkEvent();
            return false;
        }

        /// <summary>
        /// Polls the native peer: signaling errors fail the signaling, a connection with both data
        /// channels open ends it, and received messages become events.
        /// </summary>
        public void Update()
        {
            if (mPeer == null)
            {
                return;
            }
            mPeer.Update();
            // Every pending error is drained and logged, and a single one is enough to fail the
            // signaling.
            while (mPeer.HasSignalingError())
            {
                SLog.LE("Signaling error: " + mPeer.DequeueSignalingError(), LOGTAG);
                mSignalingState = PeerSignalingState.Failed;
            }
            if (mSignalingState == PeerSignalingState.InSignaling)
            {
                var state = ConnectionState;
                // Being connected is not enough: both data channels must be open so that SendData
                // has indices for both.
                if (state == PeerConnectionState.Connected && mPeer.CountOpenedDataChannels() >= 2)
                {
                    FindChannels();
                    mSignalingState = PeerSignalingState.Successful;
                }
                else if (state == PeerConnectionState.Closed)
                {
                    mSignalingState = PeerSignalingState.Failed;
                }
            }
            // Messages become events in every state, not only after signaling succeeded.
            while (mPeer.HasDataChannelMessage())
            {
                int id = -1;
                using (var buffer = new CopyOnWriteBuffer())
                {
                    if (mPeer.DequeueDataChannelMessage(ref id, buffer))
                    {
                        uint length = buffer.size();
                        byte[] data = new byte[length];
                        WebRtcWrap.Copy(buffer, data, length);
                        // A message on any channel index other than the reliable one is reported
                        // as unreliable.
                        var type = id == mReliableChannel ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived;
                        mEvents.Enqueue(new NetworkEvent(type, mConnectionId, new ByteArrayBuffer(data, 0, data.Length)));
                    }
                }
            }
            mPeer.Flush();
        }

        private void FindChannels()
        {
            int count = mPeer.CountOpenedDataChannels();
            // The order of indices comes from the native peer; only the labels decide which index
            // is which.
            for (int i = 0; i < count; i++)
            {
                string label = mPeer.GetDataChannelLabel(i);
                if (label == RELIABLE_LABEL)
                {
                    mReliableChannel = i;
                }
                else if (label == UNRELIABLE_LABEL)
                {
                    mUnreliableChannel = i;
                }
            }
        }

        public bool SendData(byte[] data, int offset, int length, bool reliable)
        {
            // Nothing is sent unless the native peer reports a live connection. Otherwise the
            // result of the native Send is returned.
            if (mPeer == null || ConnectionState != PeerConnectionState.Connected)
            {
                return false;
            }
            return mPeer.Send(reliable ? mReliableChannel : mUnreliableChannel, data, (uint)offset, (uint)length);
        }

        public void Dispose()
        {
            if (mPeer != null)
            {
                // Closes and releases the native peer in this order and drops the reference, so
                // later calls see Closed and do nothing.
                mPeer.Close();
                mPeer.Flush();
                mPeer.Cleanup();
                mPeer.Dispose();
                mPeer = null;
            }
        }
    }
}
