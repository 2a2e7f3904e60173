/*
 * Checks that media added during a call with renegotiation allowed reaches the other side. The
 * call starts with audio and no video. The caller then reconfigures to add a video device that the
 * test feeds itself, and the listener should show a remote video track and receive the frame. A
 * message sent afterwards checks that the call still carries data.
 */
using Braterel.Media;
using Braterel.Media.Native;
using WebRtcCSharp;
using Xunit;

namespace Braterel.Tests
{
    public class RenegotiationTests
    {
        [Fact]
        public void VideoAddedDuringTheCallReachesTheOtherSide()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.VideoInput.AddDevice("renegotiation-cam", 4, 2, 30);
                var config = new NetworkConfig { AllowRenegotiation = true };
                var listener = new TestCall(factory, config);
                var caller = new TestCall(factory, config);
                Assert.True(TestCall.Connect(listener, caller, "renegotiation"));
                Assert.True(listener.Call.HasAudioTrack(listener.Remote));
                Assert.False(listener.Call.HasVideoTrack(listener.Remote));

                caller.Call.Configure(new MediaConfig { Audio = true, Video = true, VideoDeviceName = "renegotiation-cam" });
                // A 4x2 frame at 4 bytes per pixel for kABGR gives 32 bytes. The first byte, 77,
                // marks the frame so the listener can recognise it.
                var picture = new byte[4 * 2 * 4];
                picture[0] = 77;
                // The frame is pushed again on every check of the condition, so a frame still
                // arrives after the new video track has been negotiated. Because of the
                // short-circuit, a failed UpdateFrame skips the other checks for that round.
                Assert.True(TestCall.Pump(() => factory.VideoInput.UpdateFrame("renegotiation-cam", picture, 4, 2, VideoType.kABGR, 0, false)
                    && listener.Call.HasVideoTrack(listener.Remote)
                    && listener.Events.Exists(e => e is FrameUpdateEventArgs f && f.IsRemote && f.Frame.Buffer[0] == 77), listener, caller));

                caller.Call.Send("still there", true);
                Assert.True(TestCall.Pump(() => listener.Has(CallEventType.Message), listener, caller));
            }
        }
    }
}
