namespace Braterel.Net.Websocket
{
    public delegate void OnOpenCallback(object sender);
    public delegate void OnErrorCallback(object sender, string error);
    public delegate void OnMessageCallback(object sender, byte[] msg);
    public delegate void OnCloseCallback(object sender, string reason);

    /// <summary>
    /// A websocket client as WebsocketNetwork uses it. The events may be raised on any thread.
    /// </summary>
    public interface IWebsocketClient
    {
        event OnOpenCallback OnOpen;
        event OnErrorCallback OnError;
        event OnMessageCallback OnMessage;
        event OnCloseCallback OnClose;

        void Connect(string url);
        void Send(byte[] data);
        void Dispose();
    }

    /// <summary>
    /// Creates the websocket clients of the library. CreateDefault returns null until a default
    /// factory is set.
    /// </summary>
    public abstract class AWebsocketFactory
    {
        private static AWebsocketFactory sDefaultFactory;

        public static AWebsocketFactory DefaultFactory { get { return sDefaultFactory; } }

        public static void SetDefault(AWebsocketFactory factory)
        {
            sDefaultFactory = factory;
        }

        public static IWebsocketClient CreateDefault()
        {
            return sDefaultFactory == null ? null : sDefaultFactory.Create();
        }

        public abstract IWebsocketClient Create();
    }
}
