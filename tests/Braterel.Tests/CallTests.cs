/*
 * Checks the call API of NativeWebRtcCallFactory with real calls inside one process:
 * configuration, listening and calling, text and binary messages, hang-up and calls made in the
 * wrong state. Each test wraps calls in TestCall helpers that collect events; Connect joins a
 * listener and a caller on an address, and Pump is given a condition and the calls to drive, with
 * its true result asserted. Each factory is disposed at the end of its test.
 */
using System;
using System.Text;
using Braterel.Media;
using Braterel.Media.Native;
using Xunit;

namespace Braterel.Tests
{
    public class CallTests
    {
        [Fact]
        public void FactoryStartsTheEngineAndDisposesItsCalls()
        {
            var factory = new NativeWebRtcCallFactory();
            Assert.True(factory.NetworkFactory.Initialize());
            Assert.True(factory.CanSelectVideoDevice());
            // A new factory lists no video devices until one is added.
            Assert.Empty(factory.GetVideoDevices());
            // The cast shows that Create returns a NativeWebRtcCall here.
            var call = (NativeWebRtcCall)factory.Create(new NetworkConfig());
            // The call is never disposed directly; factory Dispose alone must leave it disposed.
            factory.Dispose();
            Assert.True(call.IsDisposed);
        }

        [Fact]
        public void ConfigureCompletesOrFailsForAMissingDevice()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                // Audio alone needs no camera, so configuration completes.
                var audio = new TestCall(factory, null, new NativeMediaConfig { Audio = true, Video = false });
                Assert.True(TestCall.Pump(() => audio.Has(CallEventType.ConfigurationComplete), audio));
                // Configure is called again after completion and must not throw.
                audio.Call.Configure(new MediaConfig { Audio = true, Video = false });

                var missing = new TestCall(factory, null, new MediaConfig { Audio = true, Video = true, VideoDeviceName = "no such camera" });
                Assert.True(TestCall.Pump(() => missing.Events.Count > 0, missing));
                // Only the first event is checked, so no ConfigurationComplete may arrive before
                // ConfigurationFailed.
                Assert.Equal(CallEventType.ConfigurationFailed, missing.Events[0].Type);
            }
        }

        [Fact]
        public void ListenAndCallConnectOrFail()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = new TestCall(factory, null);
                var caller = new TestCall(factory, null);
                Assert.True(TestCall.Connect(listener, caller, "calltests-listen"));
                // The listener's WaitForIncomingCall event carries the address it listens on.
                Assert.Equal("calltests-listen", listener.Find<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall).Address);

                var taken = new TestCall(factory, null);
                taken.Call.Listen("calltests-taken");
                var second = new TestCall(factory, null);
                second.Call.Listen("calltests-taken");
                // Both listeners are pumped; the second listener on the same address gets
                // ListeningFailed.
                Assert.True(TestCall.Pump(() => second.Has(CallEventType.ListeningFailed), taken, second));

                var lonely = new TestCall(factory, null);
                lonely.Call.Call("calltests-nobody");
                // Calling an address where nobody listens ends in ConnectionFailed.
                Assert.True(TestCall.Pump(() => lonely.Has(CallEventType.ConnectionFailed), lonely));
            }
        }

        [Fact]
        public void TextMessagesArriveWithSenderAndReliability()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = new TestCall(factory, null);
                var caller = new TestCall(factory, null);
                Assert.True(TestCall.Connect(listener, caller, "calltests-text"));

                caller.Call.Send("to all, reliable", true);
                // With a third argument the message goes to one connection, here the caller as the
                // listener sees it.
                listener.Call.Send("to one, unreliable", false, listener.Remote);
                Assert.True(TestCall.Pump(() => listener.Has(CallEventType.Message) && caller.Has(CallEventType.Message), listener, caller));

                var atListener = listener.Find<MessageEventArgs>(CallEventType.Message);
                Assert.Equal("to all, reliable", atListener.Content);
                Assert.True(atListener.Reliable);
                // A message's ConnectionId is the sender as the receiver knows it, so it equals
                // the receiver's Remote.
                Assert.Equal(listener.Remote, atListener.ConnectionId);
                var atCaller = caller.Find<MessageEventArgs>(CallEventType.Message);
                Assert.Equal("to one, unreliable", atCaller.Content);
                Assert.False(atCaller.Reliable);
                Assert.Equal(caller.Remote, atCaller.ConnectionId);
            }
        }

        [Fact]
        public void BinaryMessagesArriveAndEmptyOnesAreNotSent()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = new TestCall(factory, null);
                var caller = new TestCall(factory, null);
                Assert.True(TestCall.Connect(listener, caller, "calltests-bytes"));

                // Sending empty bytes to a given connection returns false.
                Assert.False(caller.Call.Send(new byte[0], true, caller.Remote));
                caller.Call.Send(new byte[0], true);
                caller.Call.Send(new byte[] { 1, 2, 3 }, false);
                Assert.True(TestCall.Pump(() => listener.Has(CallEventType.DataMessage), listener, caller));
                var data = listener.Find<DataMessageEventArgs>(CallEventType.DataMessage);
                Assert.Equal(new byte[] { 1, 2, 3 }, data.Content);
                Assert.False(data.Reliable);
                // Exactly one DataMessage arrives, so the empty broadcast on the line above sent
                // nothing.
                Assert.Single(listener.Events, e => e.Type == CallEventType.DataMessage);
            }
        }

        [Fact]
        public void HangingUpEndsTheCallOnTheOtherSide()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = new TestCall(factory, null);
                var caller = new TestCall(factory, null);
                Assert.True(TestCall.Connect(listener, caller, "calltests-hangup"));
                // Disposing the caller hangs up, and the listener gets CallEnded naming its remote
                // connection.
                caller.Call.Dispose();
                Assert.True(TestCall.Pump(() => listener.Has(CallEventType.CallEnded), listener));
                Assert.Equal(listener.Remote, listener.Find<CallEndedEventArgs>(CallEventType.CallEnded).ConnectionId);
            }
        }

        [Fact]
        public void CallsInTheWrongStateThrow()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var call = new TestCall(factory, null);
                // Configure is rejected on this call before it listens.
                Assert.Throws<InvalidOperationException>(() => call.Call.Configure(new MediaConfig()));
                call.Call.Listen("calltests-state");
                Assert.True(TestCall.Pump(() => call.Has(CallEventType.WaitForIncomingCall), call));
                // Once the call is listening, Call on the same object throws.
                Assert.Throws<InvalidOperationException>(() => call.Call.Call("calltests-state"));
                var conference = new TestCall(factory, new NetworkConfig { IsConference = true });
                // A conference call refuses Call too.
                Assert.Throws<InvalidOperationException>(() => conference.Call.Call("calltests-state"));
            }
        }
    }
}
