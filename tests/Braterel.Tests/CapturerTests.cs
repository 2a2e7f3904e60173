/*
 * Shows an application capturer feeding calls. OneCameraFactory is registered with the factory,
 * lists one device name and returns its single GrayCapturer for any name. When a call is
 * configured with that device, Start gets a VideoFormat and pushes one gray picture of that size
 * through UpdateFrame2. The test expects the picture as the listener's local frame and as the
 * caller's remote frame, and expects Stop once the factory is disposed.
 */
using System.Runtime.InteropServices;
using Braterel.Media;
using Braterel.Media.Native;
using Braterel.Net;
using WebRtcCSharp;
using Xunit;

namespace Braterel.Tests
{
    public class CapturerTests
    {
        /// <summary>
        /// The application's video source: pushes one gray picture of the asked size when started.
        /// </summary>
        class GrayCapturer : HLCustomVideoCapturer
        {
            public bool Stopped;

            public override bool Start(VideoFormat format)
            {
                // Four bytes per pixel: every fourth byte is 255 and the others 77, so each pixel
                // reads 77, 77, 77, 255 as the assertion expects.
                var picture = new byte[format.width * format.height * 4];
                for (int i = 0; i < picture.Length; i++)
                    picture[i] = (byte)(i % 4 == 3 ? 255 : 77);
                // Pinning keeps the array in place while UpdateFrame2 uses its address; the pin is
                // released as soon as the call returns.
                var pin = GCHandle.Alloc(picture, GCHandleType.Pinned);
                UpdateFrame2(VideoType.kABGR, pin.AddrOfPinnedObject(), (uint)picture.Length, format.width, format.height, 0, false);
                pin.Free();
                return true;
            }

            public override void Stop()
            {
                Stopped = true;
            }
        }

        class OneCameraFactory : HLVideoCapturerFactory
        {
            /// <summary>
            /// Create always returns this one instance, so the test can read Stopped afterwards.
            /// </summary>
            public readonly GrayCapturer Capturer = new GrayCapturer();

            public override StringVector GetVideoDevices()
            {
                var devices = new StringVector();
                devices.Add("capturer-cam");
                return devices;
            }

            public override HLCustomVideoCapturer Create(string deviceName)
            {
                return Capturer;
            }
        }

        static FrameUpdateEventArgs Frame(TestCall call, ConnectionId id)
        {
            // Returns the first frame event from the given connection, or null while there is
            // none.
            return (FrameUpdateEventArgs)call.Events.Find(e => e is FrameUpdateEventArgs f && f.ConnectionId == id);
        }

        [Fact]
        public void CapturerDeviceIsListedAndItsPictureReachesBothCalls()
        {
            var source = new OneCameraFactory();
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.AddVideoCapturerFactory(source);
                Assert.Contains("capturer-cam", factory.GetVideoDevices());
                // The ideal size 8 x 4 is the size the frames are later checked for.
                var listener = new TestCall(factory, null, new MediaConfig { Audio = true, Video = true, VideoDeviceName = "capturer-cam", IdealWidth = 8, IdealHeight = 4 });
                var caller = new TestCall(factory, null, new MediaConfig { Audio = true, Video = false });
                Assert.True(TestCall.Connect(listener, caller, "capturertests"));
                // Local frames on the listener carry ConnectionId.INVALID, and remote frames on
                // the caller carry caller.Remote.
                Assert.True(TestCall.Pump(() => Frame(listener, ConnectionId.INVALID) != null && Frame(caller, caller.Remote) != null, listener, caller));

                foreach (var frame in new[] { Frame(listener, ConnectionId.INVALID).Frame, Frame(caller, caller.Remote).Frame })
                {
                    Assert.Equal(8, frame.Width);
                    Assert.Equal(4, frame.Height);
                    Assert.Equal(new byte[] { 77, 77, 77, 255 }, new[] { frame.Buffer[0], frame.Buffer[1], frame.Buffer[2], frame.Buffer[3] });
                }
            }
            // Checked after the using block: disposing the factory stops the capturer.
            Assert.True(source.Capturer.Stopped);
        }
    }
}
