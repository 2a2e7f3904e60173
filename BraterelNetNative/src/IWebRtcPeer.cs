namespace Braterel.Net.Native
{
    /// <summary>
    /// Contract for one peer: messages received from the remote side go in through
    /// AddSignalingMessage, and messages returned by DequeueSignalingMessage must be relayed by the
    /// caller.
    /// </summary>
    public interface IWebRtcPeer
    {
        /// <summary>
        /// The same state type as IInternalPeer's.
        /// </summary>
        PeerConnectionState ConnectionState { get; }


        /// <summary>
        /// Adds a signaling message that got received for this peer.
        /// </summary>
        void AddSignalingMessage(string msg);
        /// <summary>
        /// Gets a signaling message that should be send to the remote peer.
        /// </summary>
        bool DequeueSignalingMessage(out string msg);

        /// <summary>
        /// Closes down the connection and makes this class useless.
        /// </summary>
        void Dispose();
        /// <summary>
        /// Is called by the manager to start the signaling process for this peer. will be called only once for 
        /// an answering peer and once for an offering peer.
        /// </summary>
        void StartSignaling();
        /// <summary>
        /// Must call the update methods of the webrtc library and check for connection state changes.
        /// </summary>
        void Update();
    }
}
