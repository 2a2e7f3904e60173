/*
 * Extends the data and internal peer contracts with media: dequeuing remote audio frames, polling
 * remote video frames, checking for tracks, setting volume, and attaching or detaching local
 * streams.
 */
using Braterel.Net;
using Braterel.Net.Native;
using WebRtcCSharp;
using Braterel.Dwrtc;

namespace Braterel.Media.Native
{
    public interface IInternalMediaPeer : IDataPeer, IInternalPeer
    {
        AudioFrames DequeueRemoteAudioFrames();

        bool HasAudioTrack();
        bool HasVideoTrack();

        void SetVolume(double volume);

        IFrame TryGetRemoteFrame();

        void AddLocalStream(IInternalMediaStream istream);

        void RemoveLocalStream(IInternalMediaStream istream);
    }
}
