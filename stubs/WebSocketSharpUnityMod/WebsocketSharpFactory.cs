// Stand-in for the default websocket library that WebsocketNetwork asks for by name
// (WebSocketSharpUnityMod.WebsocketSharpFactory): its client hands on to the framework's
// System.Net.WebSockets.ClientWebSocket.
using System;
using System.IO;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;

using Braterel.Net.Websocket;

namespace WebSocketSharpUnityMod
{
    /// <summary>
    /// Creates websocket clients backed by ClientWebSocket.
    /// </summary>
    public class WebsocketSharpFactory : AWebsocketFactory
    {
        public override IWebsocketClient Create()
        {
            return new WebsocketSharpClient();
        }
    }

    /// <summary>
    /// An IWebsocketClient over ClientWebSocket. Connect returns at once; OnOpen or
    /// OnError/OnClose follow on a pool thread, which then receives. Only binary messages are
    /// handed on.
    /// </summary>
    public class WebsocketSharpClient : IWebsocketClient
    {
        public static readonly string LOGTAG = "WebsocketSharpClient";

        public event OnOpenCallback OnOpen;
        public event OnErrorCallback OnError;
        public event OnMessageCallback OnMessage;
        public event OnCloseCallback OnClose;

        private readonly ClientWebSocket mSocket = new ClientWebSocket();
        private readonly object mSendLock = new object();

        public void Connect(string url)
        {
            Task.Run(() => Run(new Uri(url)));
        }

        private async Task Run(Uri url)
        {
            string reason;
            try
            {
                await mSocket.ConnectAsync(url, CancellationToken.None);
                OnOpen?.Invoke(this);
                byte[] message;
                while ((message = await ReceiveBinary(mSocket)) != null)
                {
                    OnMessage?.Invoke(this, message);
                }
                reason = (int?)mSocket.CloseStatus + " " + mSocket.CloseStatusDescription;
                // Answers the other side's close.
                Dispose();
            }
            catch (Exception e) when (e is WebSocketException || e is OperationCanceledException || e is ObjectDisposedException)
            {
                OnError?.Invoke(this, e.Message);
                reason = "1006 " + e.Message;
            }
            OnClose?.Invoke(this, reason);
        }

        /// <summary>
        /// The next whole binary message, skipping text messages, or null once the other side
        /// closes. The signaling server stand-in receives with it too.
        /// </summary>
        public static async Task<byte[]> ReceiveBinary(WebSocket socket)
        {
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (true)
            {
                var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    return null;
                }
                message.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                {
                    if (result.MessageType == WebSocketMessageType.Binary)
                    {
                        return message.ToArray();
                    }
                    message.SetLength(0);
                }
            }
        }

        /// <summary>
        /// Sends one at a time. A socket that is not open drops the message: its OnClose follows.
        /// </summary>
        public void Send(byte[] data)
        {
            try
            {
                lock (mSendLock)
                {
                    mSocket.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Binary, true, CancellationToken.None)
                        .GetAwaiter().GetResult();
                }
            }
            catch (Exception e) when (e is WebSocketException || e is InvalidOperationException || e is ObjectDisposedException)
            {
                OnError?.Invoke(this, e.Message);
            }
        }

        /// <summary>
        /// Starts the close handshake on an open socket; one that is not open (never connected,
        /// failed or still connecting) or cannot close cleanly is aborted.
        /// </summary>
        public void Dispose()
        {
            lock (mSendLock)
            {
                if (mSocket.State == WebSocketState.Open || mSocket.State == WebSocketState.CloseReceived)
                    mSocket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None)
                        .ContinueWith(t => { if (t.IsFaulted) mSocket.Abort(); });
                else
                    mSocket.Abort();
            }
        }
    }
}
