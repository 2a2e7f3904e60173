// Stand-in for the signaling server that WebsocketNetwork talks to: a small websocket relay on
// 127.0.0.1 that reads and writes NetworkEvent.ToByteArray/FromByteArray.
// Start: dotnet run --project stubs/SignalingServer -- <port> [--shared]
// Clients use the URL ws://127.0.0.1:<port> (path "/"). The websockets are served by the
// framework's System.Net.HttpListener.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;

using Braterel.Net;
using WebSocketSharpUnityMod;

namespace SignalingServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Usage: SignalingServer <port> [--shared]");
                return 1;
            }
            bool shared = Array.IndexOf(args, "--shared") >= 0;
            var relay = new Relay(shared);
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            Console.WriteLine("Signaling server listening on ws://127.0.0.1:" + port + (shared ? " (shared addresses)" : ""));
            while (true)
            {
                HttpListenerContext context = server.GetContext();
                if (context.Request.IsWebSocketRequest && context.Request.Url.AbsolutePath == "/")
                {
                    Task.Run(async () =>
                    {
                        var ws = await context.AcceptWebSocketAsync(null);
                        await new RelaySession(ws.WebSocket) { Relay = relay }.Run();
                    });
                }
                else
                {
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                }
            }
        }
    }

    /// <summary>
    /// All state of the server: who listens on which address and which connections join whom.
    /// Every change happens under one lock because each session receives on its own task.
    /// Without shared addresses a taken address is refused; with them each newcomer is connected
    /// with every client already listening there.
    /// </summary>
    public class Relay
    {
        private readonly object mLock = new object();
        private readonly bool mShared;
        private readonly Dictionary<string, List<RelaySession>> mListeners = new Dictionary<string, List<RelaySession>>();

        public Relay(bool shared)
        {
            mShared = shared;
        }

        public void Handle(RelaySession client, NetworkEvent evt)
        {
            lock (mLock)
            {
                short id = evt.ConnectionId.id;
                List<RelaySession> there;
                RelaySession.Link link;
                switch (evt.Type)
                {
                    case NetEventType.ServerInitialized:
                        string address = evt.Info ?? "";
                        mListeners.TryGetValue(address, out there);
                        if (client.Address != null || (there != null && !mShared))
                        {
                            client.SendEvent(NetEventType.ServerInitFailed, ConnectionId.INVALID.id, address);
                            break;
                        }
                        if (there == null)
                        {
                            there = new List<RelaySession>();
                            mListeners[address] = there;
                        }
                        client.Address = address;
                        client.SendEvent(NetEventType.ServerInitialized, ConnectionId.INVALID.id, address);
                        foreach (var other in there)
                        {
                            Join(client, client.NextId(), other);
                        }
                        there.Add(client);
                        break;
                    case NetEventType.NewConnection:
                        if (!mListeners.TryGetValue(evt.Info ?? "", out there))
                        {
                            client.SendEvent(NetEventType.ConnectionFailed, id, evt.Info);
                            break;
                        }
                        // The client's own id goes to the first listener; with shared addresses
                        // the others get ids the server gives out on the client's side too.
                        foreach (var other in there)
                        {
                            Join(client, id, other);
                            id = client.NextId();
                        }
                        break;
                    case NetEventType.ReliableData:
                    case NetEventType.UnreliableData:
                        if (client.Links.TryGetValue(id, out link))
                        {
                            var type = evt.Type == NetEventType.ReliableData
                                ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived;
                            link.Other.SendEvent(type, link.OtherId, evt.MessageData);
                        }
                        break;
                    case NetEventType.Disconnected:
                        if (client.Links.TryGetValue(id, out link))
                        {
                            client.Links.Remove(id);
                            link.Other.Links.Remove(link.OtherId);
                            client.SendEvent(NetEventType.Disconnected, id, null);
                            link.Other.SendEvent(NetEventType.Disconnected, link.OtherId, null);
                        }
                        break;
                    case NetEventType.ServerClosed:
                        StopListening(client);
                        client.SendEvent(NetEventType.ServerClosed, ConnectionId.INVALID.id, null);
                        break;
                }
            }
        }

        /// <summary>
        /// A closed socket: every connection it had gives Disconnected to the other end and its
        /// address is freed.
        /// </summary>
        public void Remove(RelaySession client)
        {
            lock (mLock)
            {
                StopListening(client);
                foreach (var link in client.Links.Values)
                {
                    link.Other.Links.Remove(link.OtherId);
                    link.Other.SendEvent(NetEventType.Disconnected, link.OtherId, null);
                }
                client.Links.Clear();
            }
        }

        private void Join(RelaySession client, short clientId, RelaySession listener)
        {
            short listenerId = listener.NextId();
            client.Links[clientId] = new RelaySession.Link(listener, listenerId);
            listener.Links[listenerId] = new RelaySession.Link(client, clientId);
            client.SendEvent(NetEventType.NewConnection, clientId, null);
            listener.SendEvent(NetEventType.NewConnection, listenerId, null);
        }

        private void StopListening(RelaySession client)
        {
            List<RelaySession> there;
            if (client.Address != null && mListeners.TryGetValue(client.Address, out there))
            {
                there.Remove(client);
                if (there.Count == 0)
                {
                    mListeners.Remove(client.Address);
                }
            }
            client.Address = null;
        }
    }

    /// <summary>
    /// One websocket client. Its fields are only touched under the Relay's lock.
    /// </summary>
    public class RelaySession
    {
        /// <summary>
        /// The other end of a connection and its id there.
        /// </summary>
        public struct Link
        {
            public RelaySession Other;
            public short OtherId;

            public Link(RelaySession other, short otherId)
            {
                Other = other;
                OtherId = otherId;
            }
        }

        /// <summary>
        /// Ids the server gives out start here, apart from the ids 1, 2, 3... that a client
        /// reserves itself for its own Connects.
        /// </summary>
        private const short FIRST_SERVER_ID = 16384;

        private short mNextId = FIRST_SERVER_ID;

        private readonly WebSocket mSocket;

        /// <summary>
        /// Set by the server when it creates the session.
        /// </summary>
        public Relay Relay;
        public string Address;
        public readonly Dictionary<short, Link> Links = new Dictionary<short, Link>();

        public RelaySession(WebSocket socket)
        {
            mSocket = socket;
        }

        public short NextId()
        {
            return mNextId++;
        }

        public void SendEvent(NetEventType type, short id, object data)
        {
            var bytes = NetworkEvent.ToByteArray(new NetworkEvent(type, new ConnectionId(id), data));
            try
            {
                mSocket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Binary, true, CancellationToken.None)
                    .GetAwaiter().GetResult();
            }
            catch (WebSocketException)
            {
                // The socket closed meanwhile; Run cleans up.
            }
        }

        /// <summary>
        /// Hands each binary message to the Relay until the socket closes or fails, then removes
        /// the client and answers its close.
        /// </summary>
        public async Task Run()
        {
            try
            {
                byte[] message;
                while ((message = await WebsocketSharpClient.ReceiveBinary(mSocket)) != null)
                {
                    Relay.Handle(this, NetworkEvent.FromByteArray(message));
                }
            }
            catch (WebSocketException)
            {
                // The client went away without a close.
            }
            Relay.Remove(this);
            try
            {
                await mSocket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
            }
            catch (WebSocketException)
            {
            }
            mSocket.Dispose();
        }
    }
}
