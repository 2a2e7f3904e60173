using Braterel.Net.Native;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Media stream. The internal implementation depends on the API type taken.
    /// </summary>
    public interface ICsMediaStream
    {
        /// <summary>
        /// Returns false when the native stream cannot be created with the given config.
        /// </summary>
        bool Create(NativeWebRtcNetworkFactory factory, MediaConfig config);
        void Dispose();
        
        void SetVolume(double value);
        /// <summary>
        /// Returns null when no new frame is available.
        /// </summary>
        RawFrame TryGetFrame();
    }
}
