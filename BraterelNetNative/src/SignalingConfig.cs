using System;

namespace Braterel.Net.Native
{
    /// <summary>
    /// The network that carries the signaling messages of a NativeWebRtcNetwork, and whether a
    /// peer's signaling connection stays open after the peer connected (needed to renegotiate).
    /// </summary>
    public class SignalingConfig
    {
        private IBasicNetwork mNetwork;
        private bool mKeepSignalingAlive;

        public SignalingConfig(IBasicNetwork network)
        {
            mNetwork = network;
        }

        public IBasicNetwork Network { get { return mNetwork; } }

        public bool KeepSignalingAlive { get { return mKeepSignalingAlive; } set { mKeepSignalingAlive = value; } }
    }

    /// <summary>
    /// What the network keeps about a peer's signaling connection: its id on the signaling network,
    /// whether it is open, and when the peer was created (for the timeout). A connection the other
    /// side opened (incoming) is open from the start.
    /// </summary>
    public class SignalingInfo
    {
        private ConnectionId mSignalingConnectionId;
        private DateTime mCreationTime = DateTime.Now;
        private bool mSignalingConnected;
        private bool mMessageReceived;

        public SignalingInfo(ConnectionId signalingConnectionId, bool isIncoming)
        {
            mSignalingConnectionId = signalingConnectionId;
            mSignalingConnected = isIncoming;
        }

        public ConnectionId SignalingConnectionId { get { return mSignalingConnectionId; } }

        public DateTime CreationTime { get { return mCreationTime; } }

        /// <summary>
        /// False while an outgoing signaling connection is still being opened, and again once it
        /// is closed.
        /// </summary>
        public bool SignalingConnected { get { return mSignalingConnected; } set { mSignalingConnected = value; } }

        /// <summary>
        /// True once a signaling message of the other side arrived.
        /// </summary>
        public bool MessageReceived { get { return mMessageReceived; } set { mMessageReceived = value; } }
    }
}
