// Stand-in for the default websocket library that WebsocketNetwork asks for by name
// (WebSocketSharpUnityMod.WebsocketSharpFactory): its client hands on to the NuGet package
// WebSocketSharp-netstandard 1.0.1.
using System;
using System.Threading.Tasks;

using Braterel.Net.Websocket;
using WebSocketSharp;

namespace WebSocketSharpUnityMod
{
    /// <summary>
    /// Creates websocket clients backed by WebSocketSharp.
    /// </summary>
    public class WebsocketSharpFactory : AWebsocketFactory
    {
        public override IWebsocketClient Create()
        {
            return new WebsocketSharpClient();
        }
    }

    /// <summary>
    /// An IWebsocketClient over WebSocketSharp's WebSocket. Connect returns at once; OnOpen or
    /// OnError/OnClose follow on WebSocketSharp's threads. Only binary messages are handed on.
    /// </summary>
    public class WebsocketSharpClient : IWebsocketClient
    {
        public static readonly string LOGTAG = "WebsocketSharpClient";

        public event OnOpenCallback OnOpen;
        public event OnErrorCallback OnError;
        public event OnMessageCallback OnMessage;
        public event OnCloseCallback OnClose;

        private WebSocket mSocket;

        public void Connect(string url)
        {
            mSocket = new WebSocket(url);
            // Failures reach the user through OnError and OnClose; the library's own log is muted.
            mSocket.Log.Output = (data, path) => { };
            mSocket.OnOpen += (s, e) => OnOpen?.Invoke(this);
            mSocket.OnError += (s, e) => OnError?.Invoke(this, e.Message);
            mSocket.OnMessage += (s, e) =>
            {
                if (e.IsBinary)
                {
                    OnMessage?.Invoke(this, e.RawData);
                }
            };
            mSocket.OnClose += (s, e) => OnClose?.Invoke(this, e.Code + " " + e.Reason);
            // WebSocket.ConnectAsync uses delegate BeginInvoke, which .NET Core does not support.
            var socket = mSocket;
            Task.Run(() => socket.Connect());
        }

        /// <summary>
        /// A socket that is already closing drops the message: its OnClose follows.
        /// </summary>
        public void Send(byte[] data)
        {
            try
            {
                mSocket.Send(data);
            }
            catch (InvalidOperationException e)
            {
                OnError?.Invoke(this, e.Message);
            }
        }

        public void Dispose()
        {
            if (mSocket != null)
            {
                mSocket.Close();
            }
        }
    }
}
