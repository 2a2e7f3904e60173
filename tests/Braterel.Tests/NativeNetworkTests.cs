/*
 * Checks that NativeWebRtcNetwork turns signaling trouble into ConnectionFailed for the right
 * connection id. Its signaling runs over a LocalNetwork, and the test plays the remote side with
 * another LocalNetwork server: once it answers with bytes that are not a description, and once it
 * drops the signaling connection.
 */
using System.Text;
using Braterel.Media.Native;
using Braterel.Net;
using Braterel.Net.Native;
using Xunit;

namespace Braterel.Tests
{
    public class NativeNetworkTests
    {
        /// <summary>
        /// The other end of the signaling connection is a plain LocalNetwork that the test drives.
        /// </summary>
        static NetworkEvent Pump(NativeWebRtcNetwork network, LocalNetwork other, out NetworkEvent atOther)
        {
            atOther = new NetworkEvent();
            NetworkEvent evt;
            for (int i = 0; i < 100; i++)
            {
                network.Update();
                network.Flush();
                if (other.Dequeue(out evt) && atOther.Type == NetEventType.Invalid)
                    atOther = evt;
                if (network.Dequeue(out evt))
                    return evt;
            }
            return new NetworkEvent();
        }

        [Fact]
        public void SignalingThatFailsOrIsLostGivesConnectionFailed()
        {
            using (var factory = new NativeWebRtcCallFactory())
            using (var other = new LocalNetwork())
            {
                other.StartServer("nativenetwork-garbage");
                NetworkEvent atOther;
                // Takes the server's own start event off the queue, so the next event seen is the
                // incoming connection.
                other.Dequeue(out atOther);

                var network = new NativeWebRtcNetwork(new SignalingConfig(new LocalNetwork()), new IceServer[0], factory.NetworkFactory);
                ConnectionId id = network.Connect("nativenetwork-garbage");
                // Nothing has come back to the network yet, while the other side has seen
                // NewConnection.
                Assert.Equal(NetEventType.Invalid, Pump(network, other, out atOther).Type);
                Assert.Equal(NetEventType.NewConnection, atOther.Type);
                var bad = Encoding.UTF8.GetBytes("not a description");
                // Reliable bytes that stand where a description should be.
                other.SendData(atOther.ConnectionId, bad, 0, bad.Length, true);
                var failed = Pump(network, other, out atOther);
                Assert.Equal(NetEventType.ConnectionFailed, failed.Type);
                Assert.Equal(id, failed.ConnectionId);

                ConnectionId second = network.Connect("nativenetwork-garbage");
                Pump(network, other, out atOther);
                // The server accepts the second attempt and then disconnects it; the lost
                // signaling fails the pending connection with its own id.
                other.Disconnect(atOther.ConnectionId);
                failed = Pump(network, other, out atOther);
                Assert.Equal(NetEventType.ConnectionFailed, failed.Type);
                Assert.Equal(second, failed.ConnectionId);
                network.Dispose();
            }
        }
    }
}
