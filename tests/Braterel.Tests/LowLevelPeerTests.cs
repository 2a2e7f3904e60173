/*
 * Drives two ICsPeer objects by hand, without the call layer, through negotiation, ICE and video
 * transport. Relay links each peer's events to the other peer: an offer or answer becomes its
 * sender's local description and the other's remote description, an offer also makes the other
 * answer, and ICE candidates are passed across. The test then updates both peers until both report
 * ICE connected and the answerer's added stream yields a frame, or until 15 seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Braterel.Dwrtc;
using Braterel.Media;
using Braterel.Media.Native;
using WebRtcCSharp;
using Xunit;

namespace Braterel.Tests
{
    public class LowLevelPeerTests
    {
        /// <summary>
        /// Records the peer's events and relays its descriptions and candidates to the other peer,
        /// which answers an offer.
        /// </summary>
        static List<CsPeerEventArgs> Relay(ICsPeer peer, ICsPeer other)
        {
            var events = new List<CsPeerEventArgs>();
            peer.EventTriggered += e =>
            {
                events.Add(e);
                // content is null for events that are not CsPeerEventStringArgs.
                var content = (e as CsPeerEventStringArgs)?.Content;
                if (e.EventType == CsPeerEventType.CreateOfferSuccess || e.EventType == CsPeerEventType.CreateAnswerSuccess)
                {
                    peer.SetLocalDescription(content);
                    other.SetRemoteDescription(content);
                    // Only an offer asks for an answer; the answer's own CreateAnswerSuccess then
                    // comes back through the other peer's Relay.
                    if (e.EventType == CsPeerEventType.CreateOfferSuccess)
                        other.CreateAnswer();
                }
                else if (e.EventType == CsPeerEventType.IceCandidate)
                {
                    other.AddIceCandidate(content);
                }
            };
            // The handler keeps adding to this list, so callers hold on to it and read it later.
            return events;
        }

        [Fact]
        public void PeersNegotiateConnectAndReceiveTheCameraPicture()
        {
            const int W = 8, H = 4;
            using (var factory = new NativeWebRtcCallFactory())
            {
                factory.VideoInput.AddDevice("lowlevel-cam", W, H, 30);
                var offerer = factory.CreatePeer(new PeerConnectionInterface.RTCConfiguration());
                var answerer = factory.CreatePeer(new PeerConnectionInterface.RTCConfiguration());
                // Only video and the device name are set on the constraints.
                var stream = factory.CreateStream(new MediaConstraints { video = true, videoDeviceName = "lowlevel-cam" });
                Assert.NotNull(stream);
                offerer.AddLocalStream(stream);
                var picture = new byte[W * H * 4];
                for (int i = 0; i < picture.Length; i += 4)
                {
                    picture[i] = 10; picture[i + 1] = 20; picture[i + 2] = 30; picture[i + 3] = 255;
                }
                Assert.True(factory.VideoInput.UpdateFrame("lowlevel-cam", picture, W, H, VideoType.kABGR, 0, false));

                // Both handlers are attached before CreateOffer, so no negotiation event is
                // missed.
                var offererEvents = Relay(offerer, answerer);
                var answererEvents = Relay(answerer, offerer);
                // There is no local description before CreateOffer.
                Assert.Null(offerer.GetLocalDescription());
                offerer.CreateOffer();

                Predicate<CsPeerEventArgs> connected = e => e.EventType == CsPeerEventType.kIceConnectionConnected;
                IFrame frame = null;
                var clock = Stopwatch.StartNew();
                while (clock.Elapsed < TimeSpan.FromSeconds(15)
                    && !(frame != null && offererEvents.Exists(connected) && answererEvents.Exists(connected)))
                {
                    offerer.Update();
                    answerer.Update();
                    // The answerer's AddStream event carries the offerer's stream.
                    var added = (CsPeerEventMediaStreamArgs)answererEvents.Find(e => e.EventType == CsPeerEventType.AddStream);
                    // Keeps the first frame found; until then TryGetFrame is asked again on every
                    // pass.
                    frame = frame ?? added?.Stream.TryGetFrame();
                    Thread.Sleep(5);
                }

                Assert.Contains(offererEvents, e => e.EventType == CsPeerEventType.SetRemoteDescriptionSuccess);
                Assert.Contains(offererEvents, connected);
                Assert.Contains(answererEvents, connected);
                Assert.Contains("offer", offerer.GetLocalDescription());
                Assert.NotNull(frame);
                Assert.Equal(W, frame.Width);
                Assert.Equal(new byte[] { 10, 20, 30, 255 }, new[] { frame.Buffer[0], frame.Buffer[1], frame.Buffer[2], frame.Buffer[3] });
                // Peers are closed and the stream disposed before the factory.
                offerer.Close();
                answerer.Close();
                stream.Dispose();
            }
        }
    }
}
