/*
 * Runs the signaling server program in this process on a background thread, listening on a free
 * loopback port, and drives calls and raw networks through it over WebSocket URLs. The tests cover
 * a direct call, listening again after the server was unreachable, counting connection failures,
 * refused addresses, a three-way conference on a server started with --shared, and a media network
 * used without a call. Tests that share a server pick distinct addresses so they do not interfere
 * with one another.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Braterel.Media;
using Braterel.Media.Native;
using Braterel.Net;
using Braterel.Net.Native;
using Xunit;

namespace Braterel.Tests
{
    public class SignalingTests
    {
        /// <summary>
        /// Lazy starts each server once, on first use, and all tests in the class reuse it.
        /// </summary>
        static readonly Lazy<string> sServer = new Lazy<string>(() => StartServer(false, FreePort()));
        static readonly Lazy<string> sSharedServer = new Lazy<string>(() => StartServer(true, FreePort()));

        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused port. The port is read back
        /// and released for a server to take.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Runs the signaling server stand-in in this process on the loopback port.
        /// </summary>
        static string StartServer(bool shared, int port)
        {
            // The conference test needs "--shared" in the arguments.
            var args = shared ? new[] { port.ToString(), "--shared" } : new[] { port.ToString() };
            new Thread(() => SignalingServer.Program.Main(args)) { IsBackground = true }.Start();
            // Tries a TCP connection up to 100 times, 50 ms apart, which is about 5 seconds. The
            // URL is returned whether or not a connection ever succeeded.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
            return "ws://127.0.0.1:" + port;
        }

        [Fact]
        public void CallThroughTheServer()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var config = new NetworkConfig { SignalingUrl = sServer.Value };
                var listener = new TestCall(factory, config);
                var caller = new TestCall(factory, config);
                Assert.True(TestCall.Connect(listener, caller, "signaling-call"));
                caller.Call.Send("to listener", true);
                listener.Call.Send("to caller", false);
                Assert.True(TestCall.Pump(() => listener.Has(CallEventType.Message) && caller.Has(CallEventType.Message), listener, caller));
                Assert.Equal("to listener", listener.Find<MessageEventArgs>(CallEventType.Message).Content);
                Assert.Equal("to caller", caller.Find<MessageEventArgs>(CallEventType.Message).Content);
                // Disposing the listener's call must show up at the caller as CallEnded.
                listener.Call.Dispose();
                Assert.True(TestCall.Pump(() => caller.Has(CallEventType.CallEnded), caller));
            }
        }

        [Fact]
        public void ListeningAgainAfterTheServerWasUnreachableSucceeds()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                // Nothing listens on this port yet, so the first Listen fails. A server then
                // starts on the same port, and a second Listen on the same call object must
                // succeed.
                int port = FreePort();
                var call = new TestCall(factory, new NetworkConfig { SignalingUrl = "ws://127.0.0.1:" + port });
                call.Call.Listen("signaling-retry");
                Assert.True(TestCall.Pump(() => call.Has(CallEventType.ListeningFailed), call));
                StartServer(false, port);
                call.Call.Listen("signaling-retry");
                Assert.True(TestCall.Pump(() => call.Has(CallEventType.WaitForIncomingCall), call));
            }
        }

        [Fact]
        public void ConnectsWhileTheSocketFailsAreEachReportedOnce()
        {
            // No server runs on this port, so every connect attempt fails.
            var network = new WebsocketNetwork("ws://127.0.0.1:" + FreePort());
            NetworkEvent evt;
            // A first attempt fails alone; later ones fail on the socket's thread while this one
            // goes on connecting.
            foreach (int count in new[] { 1, 20000 })
            {
                // Each Connect must produce exactly one ConnectionFailed. This holds when 20000 of
                // them pile up.
                for (int i = 0; i < count; i++)
                    network.Connect("signaling-unreachable");
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // Waits up to 15 seconds for the socket to return to NotConnected before counting
                // the queued failures.
                while (network.Status != WebsocketConnectionStatus.NotConnected && clock.Elapsed < TimeSpan.FromSeconds(15))
                    Thread.Sleep(5);
                int failed = 0;
                while (network.Dequeue(out evt))
                    if (evt.Type == NetEventType.ConnectionFailed)
                        failed++;
                Assert.Equal(count, failed);
            }
        }

        [Fact]
        public void ServerRefusesATakenAndAnUnknownAddress()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var config = new NetworkConfig { SignalingUrl = sServer.Value };
                var first = new TestCall(factory, config);
                var second = new TestCall(factory, config);
                first.Call.Listen("signaling-taken");
                Assert.True(TestCall.Pump(() => first.Has(CallEventType.WaitForIncomingCall), first));
                // The second call asks for an address the first already holds, and the lonely call
                // dials one nobody listens on. Each should get its own failure event, while all
                // three calls are pumped.
                second.Call.Listen("signaling-taken");
                var lonely = new TestCall(factory, config);
                lonely.Call.Call("signaling-nobody");
                Assert.True(TestCall.Pump(() => second.Has(CallEventType.ListeningFailed) && lonely.Has(CallEventType.ConnectionFailed), first, second, lonely));
            }
        }

        [Fact]
        public void ConferenceCallsAllConnectAndMessagesReachAll()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var config = new NetworkConfig { SignalingUrl = sSharedServer.Value, IsConference = true };
                var calls = new[] { new TestCall(factory, config), new TestCall(factory, config), new TestCall(factory, config) };
                foreach (var call in calls)
                {
                    call.Call.Listen("signaling-conference");
                    // All calls are pumped, not only the new one, so the earlier participants keep
                    // handling the signaling while others join.
                    Assert.True(TestCall.Pump(() => call.Has(CallEventType.WaitForIncomingCall), calls));
                }
                // With three participants, each should accept exactly two calls, one from each of
                // the others.
                Assert.True(TestCall.Pump(() => Array.TrueForAll(calls, c => c.Events.FindAll(e => e.Type == CallEventType.CallAccepted).Count == 2), calls));

                calls[0].Call.Send("to all", true);
                Assert.True(TestCall.Pump(() => calls[1].Has(CallEventType.Message) && calls[2].Has(CallEventType.Message), calls));
                // The sender does not receive its own conference message.
                Assert.False(calls[0].Has(CallEventType.Message));
            }
        }

        /// <summary>
        /// Every 5 ms for up to 15 seconds, it runs Update and Flush and then tries to dequeue. On
        /// timeout it returns false with a default event.
        /// </summary>
        static bool Next(IMediaNetwork network, out NetworkEvent evt)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(15))
            {
                network.Update();
                network.Flush();
                if (network.Dequeue(out evt))
                    return true;
                Thread.Sleep(5);
            }
            evt = new NetworkEvent();
            return false;
        }

        [Fact]
        public void MediaNetworkOnItsOwn()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var config = new NetworkConfig { SignalingUrl = sServer.Value };
                var server = factory.CreateMediaNetwork(config);
                var client = factory.CreateMediaNetwork(config);
                // Configuring audio only reports Successful straight away.
                server.Configure(new MediaConfig { Audio = true, Video = false });
                Assert.Equal(MediaConfigurationState.Successful, server.GetConfigurationState());
                NetworkEvent evt;

                server.StartServer("signaling-media-network");
                Assert.True(Next(server, out evt));
                Assert.Equal(NetEventType.ServerInitialized, evt.Type);

                ConnectionId id = client.Connect("signaling-media-network");
                NetworkEvent atServer = new NetworkEvent(), atClient = new NetworkEvent();
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // Pumps both networks until each has seen NewConnection. The last event dequeued
                // on each side is kept.
                while ((atServer.Type != NetEventType.NewConnection || atClient.Type != NetEventType.NewConnection) && clock.Elapsed < TimeSpan.FromSeconds(15))
                {
                    server.Update(); server.Flush(); client.Update(); client.Flush();
                    if (server.Dequeue(out evt)) atServer = evt;
                    if (client.Dequeue(out evt)) atClient = evt;
                    Thread.Sleep(5);
                }
                Assert.Equal(NetEventType.NewConnection, atServer.Type);
                Assert.Equal(id, atClient.ConnectionId);

                var data = Encoding.UTF8.GetBytes("raw bytes");
                // The raw bytes go through SendData, and the server receives them as a reliable
                // message under its own connection id.
                Assert.True(client.SendData(id, data, 0, data.Length, true));
                Assert.True(Next(server, out evt));
                Assert.Equal(NetEventType.ReliableMessageReceived, evt.Type);
                Assert.Equal(atServer.ConnectionId, evt.ConnectionId);
                Assert.Equal("raw bytes", Encoding.UTF8.GetString(evt.MessageData.Copy()));
                // The server was configured with audio, so the client sees an audio track. The
                // client configured no video, so the server has no frame to give.
                Assert.True(client.HasAudioTrack(id));
                Assert.Null(server.TryGetFrame(atServer.ConnectionId));
            }
        }
    }
}
