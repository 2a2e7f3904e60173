/*
 * Create builds a stream from a native network factory and a config; callers then toggle mute, set
 * volume and poll frames, and finally call Dispose.
 */
using WebRtcCSharp;
using Braterel.Dwrtc;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Common interface for internal media streams.
    /// </summary>
    public interface IInternalMediaStream
    {
        bool Create(Braterel.Net.Native.NativeWebRtcNetworkFactory factory, MediaConfig config);
        void Dispose();

        bool IsMute();
        void SetMute(bool value);
        void SetVolume(double value);
        IFrame TryGetFrame();
    }

}
