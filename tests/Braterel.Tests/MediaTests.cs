/*
 * Tests the media side of calls built from one factory: a virtual camera added through VideoInput,
 * frames reaching FrameUpdate events in two pixel formats, and track, volume and mute controls.
 * Picture builds an 8 x 4 single-colour image, Frame returns a call's latest local or remote frame
 * event, and Video builds a config for audio plus a named camera. Pictures are pushed inside the
 * Pump condition, so one is pushed again at every check until the wanted frames appear.
 */
using System.Runtime.InteropServices;
using Braterel.Media;
using Braterel.Media.Native;
using WebRtcCSharp;
using Xunit;

namespace Braterel.Tests
{
    public class MediaTests
    {
        const int W = 8, H = 4;

        static byte[] Picture(byte r, byte g, byte b)
        {
            // 8 x 4 pixels x 4 bytes = 128 bytes, each pixel r, g, b, 255.
            var picture = new byte[W * H * 4];
            for (int i = 0; i < picture.Length; i += 4)
            {
                picture[i] = r; picture[i + 1] = g; picture[i + 2] = b; picture[i + 3] = 255;
            }
            return picture;
        }

        static FrameUpdateEventArgs Frame(TestCall call, bool remote)
        {
            // FindLast gives the newest frame event of the chosen direction, or null before any
            // has come.
            return (FrameUpdateEventArgs)call.Events.FindLast(e => e is FrameUpdateEventArgs f && f.IsRemote == remote);
        }

        static MediaConfig Video(string device, FramePixelFormat format = FramePixelFormat.ABGR)
        {
            // Format defaults to ABGR; the I420p case is tested below.
            return new MediaConfig { Audio = true, Video = true, VideoDeviceName = device, Format = format };
        }

        [Fact]
        public void VirtualCameraIsListedAndItsPicturesReachTheOtherCall()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.VideoInput.AddDevice("media-cam", W, H, 30);
                Assert.Contains("media-cam", factory.GetVideoDevices());
                var listener = new TestCall(factory, null, Video("media-cam"));
                var caller = new TestCall(factory, null, new MediaConfig { Audio = true, Video = false });
                Assert.True(TestCall.Connect(listener, caller, "mediatests-camera"));

                var picture = Picture(10, 20, 30);
                // && short-circuits, so a failed push skips the frame check and the condition
                // stays false.
                Assert.True(TestCall.Pump(() => factory.VideoInput.UpdateFrame("media-cam", picture, W, H, VideoType.kABGR, 0, false)
                    && Frame(caller, true) != null, listener, caller));
                var frame = Frame(caller, true).Frame;
                Assert.Equal(W, frame.Width);
                Assert.Equal(H, frame.Height);
                Assert.Equal(new byte[] { 10, 20, 30, 255 }, new[] { frame.Buffer[0], frame.Buffer[1], frame.Buffer[2], frame.Buffer[3] });

                // Removing the device drops it from GetVideoDevices.
                factory.VideoInput.RemoveDevice("media-cam");
                Assert.DoesNotContain("media-cam", factory.GetVideoDevices());
            }
        }

        [Fact]
        public void FramesComeBufferedAsAbgrAndDirectAsI420()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.VideoInput.AddDevice("media-frames", W, H, 30);
                var listener = new TestCall(factory, null, Video("media-frames"));
                var caller = new TestCall(factory, null, Video("media-frames", FramePixelFormat.I420p));
                Assert.True(TestCall.Connect(listener, caller, "mediatests-frames"));

                var white = Picture(255, 255, 255);
                Assert.True(TestCall.Pump(() => factory.VideoInput.UpdateFrame("media-frames", white, W, H, VideoType.kABGR, 0, false)
                    && Frame(listener, false) != null && Frame(caller, true) != null, listener, caller));

                // An ABGR config gives a BufferedFrame with bytes in Buffer; white gives 255 in
                // the first byte.
                var local = Assert.IsType<BufferedFrame>(Frame(listener, false).Frame);
                Assert.Equal(FramePixelFormat.ABGR, local.Format);
                Assert.Equal(255, local.Buffer[0]);

                // The I420p config gives a DirectMemoryFrame whose bytes are read through
                // GetIntPtr.
                var remote = Assert.IsType<DirectMemoryFrame>(Frame(caller, true).Frame);
                Assert.Equal(FramePixelFormat.I420p, remote.Format);
                // I420 holds a full-size luma plane and two quarter-size chroma planes: 32 + 8 + 8
                // = 48 bytes for 8 x 4, which is W * H * 3 / 2.
                Assert.Equal(W * H * 3 / 2, remote.GetSize());
                // The first byte is luma; a white picture gives a value near 255, and above 200
                // leaves room for conversion rounding.
                Assert.True(Marshal.ReadByte(remote.GetIntPtr()) > 200);
            }
        }

        [Fact]
        public void TracksVolumeAndMute()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.VideoInput.AddDevice("media-tracks", W, H, 30);
                var listener = new TestCall(factory, null, Video("media-tracks"));
                var caller = new TestCall(factory, null, new MediaConfig { Audio = true, Video = false });
                Assert.True(TestCall.Connect(listener, caller, "mediatests-tracks"));
                // Waits until the caller sees the listener's video track.
                Assert.True(TestCall.Pump(() => caller.Call.HasVideoTrack(caller.Remote), listener, caller));

                Assert.True(caller.Call.HasAudioTrack(caller.Remote));
                Assert.True(listener.Call.HasAudioTrack(listener.Remote));
                // The caller sends no video, so the listener sees no video track from it.
                Assert.False(listener.Call.HasVideoTrack(listener.Remote));
                // Takes a level and a connection; only that the call completes is checked.
                listener.Call.SetVolume(0.5, listener.Remote);

                Assert.False(caller.Call.IsMute());
                caller.Call.SetMute(true);
                Assert.True(caller.Call.IsMute());

                // Speaker mute and loudspeaker state belong to the factory, not to a call; each
                // setter is checked by reading its getter back.
                Assert.True(factory.HasGlobalSpeakerMute());
                factory.SetGlobalSpeakerMute(true);
                Assert.True(factory.GetGlobalSpeakerMute());
                factory.SetLoudspeakerStatus(true);
                Assert.True(factory.GetLoudspeakerStatus());
                factory.SetLoudspeakerStatus(false);
                Assert.False(factory.GetLoudspeakerStatus());
            }
        }
    }
}
