/*
 * Contract for a disposable media stream with settable volume that is polled for frames.
 */
namespace Braterel.Dwrtc
{
    public interface ICsMediaStream
    {
        void Dispose();
        void SetVolume(double value);
        Braterel.Media.IFrame TryGetFrame();
    }
}
