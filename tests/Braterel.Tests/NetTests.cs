/*
 * Checks that a NetworkEvent survives the trip to bytes and back, and that two in-process
 * LocalNetwork instances serve one another as server and client. Each LocalNetwork test takes one
 * step, such as start, connect, send, disconnect or stop. It then drains the event queue of each
 * side and reads the first event. Because nothing waits between a call and its drain, the tests
 * expect each call to have queued its events by the time it returns. Every test uses its own
 * address so that instances from different tests do not collide.
 */
using System.Collections.Generic;
using System.Text;
using Braterel.Net;
using Xunit;

namespace Braterel.Tests
{
    public class NetTests
    {
        [Fact]
        public void NetworkEventByteFormGivesBackTheSameEvent()
        {
            // The non-ASCII character checks that Info keeps characters beyond ASCII through the
            // round trip.
            var str = NetworkEvent.FromByteArray(NetworkEvent.ToByteArray(new NetworkEvent(NetEventType.NewConnection, new ConnectionId(300), "an address ä")));
            Assert.Equal(NetEventType.NewConnection, str.Type);
            Assert.Equal(new ConnectionId(300), str.ConnectionId);
            Assert.Equal("an address ä", str.Info);

            // The buffer covers three bytes from offset 1, so only 1, 2, 3 travel and the leading
            // 9 is dropped. The negative id checks that the sign survives.
            var bytes = NetworkEvent.FromByteArray(NetworkEvent.ToByteArray(new NetworkEvent(NetEventType.ReliableData, new ConnectionId(-2), new ByteArrayBuffer(new byte[] { 9, 1, 2, 3 }, 1, 3))));
            Assert.Equal(NetEventType.ReliableData, bytes.Type);
            Assert.Equal(-2, bytes.ConnectionId.id);
            Assert.Equal(new byte[] { 1, 2, 3 }, bytes.MessageData.Copy());
            Assert.Null(bytes.Info);

            // With an invalid id and no payload, both Info and MessageData come back null.
            var none = NetworkEvent.FromByteArray(NetworkEvent.ToByteArray(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, null)));
            Assert.Equal(NetEventType.ServerClosed, none.Type);
            Assert.Equal(ConnectionId.INVALID, none.ConnectionId);
            Assert.Null(none.Info);
            Assert.Null(none.MessageData);
        }

        /// <summary>
        /// Keeps dequeuing until the queue reports empty and returns the events in queue order. An
        /// empty queue gives an empty list.
        /// </summary>
        static List<NetworkEvent> Drain(INetwork net)
        {
            var list = new List<NetworkEvent>();
            NetworkEvent evt;
            while (net.Dequeue(out evt))
                list.Add(evt);
            return list;
        }

        [Fact]
        public void LocalNetworkConnectsSendsAndDisconnects()
        {
            using (var server = new LocalNetwork())
            using (var client = new LocalNetwork())
            {
                // A successful start queues ServerInitialized with the address in Info.
                server.StartServer("local-test-1");
                var started = Drain(server);
                Assert.Equal(NetEventType.ServerInitialized, started[0].Type);
                Assert.Equal("local-test-1", started[0].Info);

                // Connect returns the client-side id at once. The server reports the link under
                // its own id sid, which the rest of the test uses on that side.
                ConnectionId cid = client.Connect("local-test-1");
                var clientEvt = Drain(client)[0];
                var serverEvt = Drain(server)[0];
                Assert.Equal(NetEventType.NewConnection, clientEvt.Type);
                Assert.Equal(cid, clientEvt.ConnectionId);
                Assert.Equal(NetEventType.NewConnection, serverEvt.Type);
                ConnectionId sid = serverEvt.ConnectionId;

                // Offset 1 and length 2 send only "hi" out of "xhi". Passing true makes the
                // message reliable, so it arrives as ReliableMessageReceived under the server's
                // id.
                Assert.True(client.SendData(cid, Encoding.UTF8.GetBytes("xhi"), 1, 2, true));
                var got = Drain(server)[0];
                Assert.Equal(NetEventType.ReliableMessageReceived, got.Type);
                Assert.Equal(sid, got.ConnectionId);
                Assert.Equal("hi", Encoding.UTF8.GetString(got.MessageData.Copy()));

                // Passing false sends unreliably, and the client receives
                // UnreliableMessageReceived.
                Assert.True(server.SendData(sid, new byte[] { 7 }, 0, 1, false));
                got = Drain(client)[0];
                Assert.Equal(NetEventType.UnreliableMessageReceived, got.Type);
                Assert.Equal(new byte[] { 7 }, got.MessageData.Copy());

                // Disconnecting from the server side notifies both ends, and after that SendData
                // on the old client id returns false.
                server.Disconnect(sid);
                Assert.Equal(NetEventType.Disconnected, Drain(server)[0].Type);
                Assert.Equal(NetEventType.Disconnected, Drain(client)[0].Type);
                Assert.False(client.SendData(cid, new byte[] { 1 }, 0, 1, true));

                server.StopServer();
                Assert.Equal(NetEventType.ServerClosed, Drain(server)[0].Type);
            }
        }

        [Fact]
        public void LocalNetworkRefusesTakenAndUnknownAddresses()
        {
            using (var first = new LocalNetwork())
            using (var second = new LocalNetwork())
            {
                first.StartServer("local-test-2");
                // The address is already held by the first instance, so the second start fails.
                second.StartServer("local-test-2");
                Assert.Equal(NetEventType.ServerInitFailed, Drain(second)[0].Type);

                // Connecting to an address nobody serves still returns an id, and the
                // ConnectionFailed event carries that same id.
                ConnectionId id = second.Connect("local-test-nobody");
                var failed = Drain(second)[0];
                Assert.Equal(NetEventType.ConnectionFailed, failed.Type);
                Assert.Equal(id, failed.ConnectionId);

                // Shutting down the first instance frees its address, so the second instance can
                // now start a server on it.
                first.Shutdown();
                second.StartServer("local-test-2");
                Assert.Equal(NetEventType.ServerInitialized, Drain(second)[0].Type);
            }
        }
    }
}
