/*
 * Declares the state enums and peer interfaces for a connection set up through signaling messages.
 * IInternalPeer exposes signaling and connection state, takes in and hands out signaling text, and
 * has an Update step. IDataPeer adds a connection id, signaling info, a queue of network events
 * and sending of a byte range, reliably or not.
 */
using WebRtcCSharp;

using Braterel.Common;

namespace Braterel.Net.Native
{
    public enum PeerSignalingState
    {
        None = 0,
        InSignaling = 1,
        Successful = 2,
        Failed = 3
    }
    public enum PeerConnectionState
    {
        Invalid = 0,
        NotConnected = 1,
        Connected = 2,
        Closing = 3,
        Closed = 4
    }

    public interface IInternalPeer
    {
        PeerConnectionState ConnectionState { get; }

        PeerSignalingState SignalingState { get; }

        int LocalId { get; }

        bool WasRenegotiationRequested { get; }

        void NegotiateSignaling();

        void AddSignalingMessage(string msg);

        bool DequeueSignalingMessage(out string msg);

        void Dispose();

        void StartSignaling();

        void Update();
    }
    public interface IDataPeer : IInternalPeer
    {
        ConnectionId ConnectionId { get; }

        SignalingInfo SignalingInfo { get; set; }

        bool DequeueEvent(out NetworkEvent ev);

        bool SendData(byte[] data, int offset, int length, bool reliable);
    }
}
