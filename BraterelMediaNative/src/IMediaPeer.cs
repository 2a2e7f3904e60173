using Braterel.Net.Native;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Media enabled peer. Can add and remove media streams and
    /// also can extract raw frame data from the remote end.
    /// </summary>
    public interface IMediaPeer : IDataPeer
    {
        /// <summary>
        /// Adds a local stream that will be transmited to the other peer.
        /// </summary>
        /// <param name="istream"></param>
        void AddLocalStream(ICsMediaStream istream);

        /// <summary>
        /// Remove a local stream so it will not be sent to the other peers.
        /// </summary>
        /// <param name="istream"></param>
        void RemoveLocalStream(ICsMediaStream istream);

        /// <summary>
        /// Try to get a received frame from the remote end. 
        /// If no frame is available null is returned.
        /// </summary>
        /// <returns></returns>
        RawFrame TryGetRemoteFrame();

        /// <summary>
        /// Dequeue audio frames that were received since the
        /// last call. If no frames are available null is returned.
        /// In this case the caller can try again later.
        /// </summary>
        /// <returns></returns>
        AudioFrames DequeueRemoteAudioFrames();

        /// <summary>
        /// False when no remote stream is known yet.
        /// </summary>
        bool HasAudioTrack();
        bool HasVideoTrack();
        /// <summary>
        /// Applies to the received remote audio.
        /// </summary>
        void SetVolume(double volume);
    }
}
