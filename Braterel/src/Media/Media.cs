using Braterel.Common;
using Braterel.Net;
using System;
using System.Linq;

namespace Braterel.Media
{
    /// <summary>
    /// Handler for every ICall event; the kind of event is given by the type in the arguments.
    /// </summary>
    public delegate void CallEventHandler(object sender, CallEventArgs args);

    /// <summary>
    /// Only one error kind exists, so errors cannot be told apart by this type.
    /// </summary>
    public enum CallErrorType
    {
        Unknown
    }
    /// <summary>
    /// Kinds of event raised through ICall.CallEvent. Invalid is the default value, so a
    /// zero-initialised event is never read as a real one.
    /// </summary>
    public enum CallEventType
    {
        Invalid,
        WaitForIncomingCall,
        CallAccepted,
        CallEnded,
        FrameUpdate,
        Message,
        ConnectionFailed,
        ListeningFailed,
        ConfigurationComplete,
        ConfigurationFailed,
        DataMessage,
        AudioFrame
    }

    /// <summary>
    /// A single call that may hold several connections at once. Update must be called once per
    /// tick, because events and pending work are processed there.
    /// </summary>
    public interface ICall : IDisposable
    {
        /// <summary>
        /// Event signaled for actions/callbacks from the call.
        /// </summary>
        event CallEventHandler CallEvent;
        /// <summary>
        /// Configure this call.
        /// Used to set mic, cam and networkconnection.
        /// </summary>
        /// <param name="config"></param>
        void Configure(MediaConfig config);
        /// <summary>
        /// Listen to a specific address.
        /// CallEvent is raised if a caller connects.
        /// </summary>
        /// <param name="address"></param>
        void Listen(string address);
        /// <summary>
        /// Calls a specific address.
        /// If successfull CallEvent is raised.
        /// </summary>
        /// <param name="address"></param>
        void Call(string address);
        /// <summary>
        /// Send a message to all connections.
        /// </summary>
        /// <param name="message"></param>
        void Send(string message);
        /// <summary>
        /// Sends a message to all connections.
        /// reliable = true means ordering, guaranteed and no duplicates.
        /// reliable = false means unreliable and unordered.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="reliable"></param>
        void Send(string message, bool reliable);
        /// <summary>
        /// Sends a message to all connections.
        /// reliable = true means ordering, guaranteed and no duplicates.
        /// reliable = false means unreliable and unordered.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="reliable"></param>
        /// <param name="id"></param>
        bool Send(string message, bool reliable, ConnectionId id);

        /// <summary>
        /// Sends a binary message to all connections.
        /// reliable = true means ordering, guaranteed and no duplicates.
        /// reliable = false means unreliable and unordered.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="reliable"></param>
        void Send(byte[] data, bool reliable);
        /// <summary>
        /// Sends a binary message to all connections.
        /// reliable = true means ordering, guaranteed and no duplicates.
        /// reliable = false means unreliable and unordered.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="reliable"></param>
        /// <param name="id"></param>
        bool Send(byte[] data, bool reliable, ConnectionId id);

        /// <summary>
        /// A true value means frames are received in this class too.
        /// They can be used to show local feedback.
        /// A false value means no frames are received in this class.
        /// </summary>
        bool LocalFrameEvents { get; set; }

        /// <summary>
        /// Has to be called per "tick" (e.g. unity frame, before rendering)
        /// It will perform all calls based on the last "tick".
        /// </summary>
        void Update();

        /// <summary>
        /// Sets the playback volume for one remote connection only, leaving the other connections
        /// unchanged.
        /// </summary>
        void SetVolume(double volume, ConnectionId remoteUserId);

        /// <summary>
        /// Check if there is an audio track for the connection
        /// </summary>
        /// <param name="remoteUserId"></param>
        /// <returns></returns>
        bool HasAudioTrack(ConnectionId remoteUserId);

        /// <summary>
        /// Check if there is an video track for the connection
        /// </summary>
        /// <param name="remoteUserId"></param>
        /// <returns></returns>
        bool HasVideoTrack(ConnectionId remoteUserId);

        /// <summary>
        /// Check if the microphone is muted
        /// </summary>
        /// <returns></returns>
        bool IsMute();
        /// <summary>
        /// Mute or unmute the microphone
        /// </summary>
        /// <param name="val"></param>
        void SetMute(Boolean val);
    }

    /// <summary>
    /// Progress of a Configure call on a media network. Stored as a byte, and Invalid is the
    /// default zero value.
    /// </summary>
    public enum MediaConfigurationState : byte
    {
        Invalid,
        NoConfiguration,
        InProgress,
        Successful,
        Failed
    }

    /// <summary>
    /// Network that adds camera and microphone handling on top of the WebRTC network used by a
    /// call.
    /// </summary>
    public interface IMediaNetwork : IWebRtcNetwork
    {
        /// <summary>
        /// Starts configuration; the result is polled through GetConfigurationState instead of
        /// being returned.
        /// </summary>
        void Configure(MediaConfig config);
        MediaConfigurationState GetConfigurationState();
        /// <summary>
        /// Text describing why configuration failed; meaningful when the state is Failed.
        /// </summary>
        string GetConfigurationError();
        /// <summary>
        /// Clears the stored configuration result so Configure can be called again.
        /// </summary>
        void ResetConfiguration();

        /// <summary>
        /// Return a frame if there is any.
        /// </summary>
        /// <param name="id">The id of the peer connection</param>
        /// <returns></returns>
        IFrame TryGetFrame(ConnectionId id);

        /// <summary>
        /// Volume change for a single remote connection.
        /// </summary>
        void SetVolume(double volume, ConnectionId remoteUserId);

        bool HasAudioTrack(ConnectionId remoteUserId);
        bool HasVideoTrack(ConnectionId remoteUserId);
        bool IsMute();
        void SetMute(Boolean val);
    }


}
