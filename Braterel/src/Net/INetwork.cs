using System;

namespace Braterel.Net
{
    /// <summary>
    /// A network that is polled: Update does the work, events come out of Dequeue and Flush sends
    /// what was queued.
    /// </summary>
    public interface INetwork : IDisposable
    {
        bool Dequeue(out NetworkEvent evt);
        bool Peek(out NetworkEvent evt);
        void Flush();
        bool SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable);
        void Disconnect(ConnectionId id);
        void Shutdown();
        void Update();
    }

    /// <summary>
    /// A network that listens on an address (ServerInitialized or ServerInitFailed) and connects to
    /// one (NewConnection or ConnectionFailed for the id Connect returns).
    /// </summary>
    public interface IBasicNetwork : INetwork
    {
        void StartServer(string address = null);
        void StopServer();
        ConnectionId Connect(string address);
    }

    /// <summary>
    /// A network whose connections are WebRTC peers.
    /// </summary>
    public interface IWebRtcNetwork : IBasicNetwork
    {
    }
}
