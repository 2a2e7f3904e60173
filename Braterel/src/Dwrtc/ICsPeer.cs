using System;

namespace Braterel.Dwrtc
{
    /// <summary>
    /// Event kinds a peer reports through EventTriggered. Values below 1000 name operations or
    /// callbacks, values from 1000 up carry connection and gathering states, so the two ranges must
    /// not overlap when adding members.
    /// </summary>
    public enum CsPeerEventType
    {
        Invalid,
        CreateOfferSuccess,
        CreateOfferFailed,
        CreateAnswerSuccess,
        CreateAnswerFailed,
        SetLocalDescriptionSuccess,
        SetLocalDescriptionFailed,
        SetRemoteDescriptionSuccess,
        SetRemoteDescriptionFailed,
        IceCandidate,
        AddStream,
        RemoveStream,
        DataChannel,
        IceConnectionState,

        //State
        kIceConnectionNew = 1000,
        kIceConnectionChecking = 1001,
        kIceConnectionConnected = 1002,
        kIceConnectionCompleted = 1003,
        kIceConnectionFailed = 1004,
        kIceConnectionDisconnected = 1005,
        kIceConnectionClosed = 1006,
        kIceConnectionMax = 1007,

        /// <summary>
        /// ICE gathering states use their own block starting at 1100, separate from the connection
        /// states.
        /// </summary>
        kIceGatheringNew = 1100,
        kIceGatheringGathering = 1101,
        kIceGatheringComplete = 1102
    };

  
    /// <summary>
    /// Wrapper around a native peer connection. Results of the asynchronous calls arrive as
    /// EventTriggered events, and Update has to be called each tick for them to be delivered.
    /// </summary>
    public interface ICsPeer
    {
        /// <summary>
        /// Called if an event is to be signaled.
        /// </summary>
        event Action<CsPeerEventArgs> EventTriggered;
        /// <summary>
        /// Adding an local stream.
        /// Only call this right after creating the peer.
        /// </summary>
        /// <param name="stream"></param>
        void AddLocalStream(ICsMediaStream stream);

        /// <summary>
        /// Adding a canidate
        /// </summary>
        /// <param name="jsoncandidate"></param>
        void AddIceCandidate(string jsoncandidate);

        /// <summary>
        /// Call to close the connection
        /// </summary>
        void Close();

        /// <summary>
        /// Creates an answer.
        /// </summary>
        void CreateAnswer();

        /// <summary>
        /// Creates an offer.
        /// </summary>
        void CreateOffer();

        /// <summary>
        /// Has no documented behaviour here; callers should not rely on it for anything beyond what
        /// the implementation defines.
        /// </summary>
        void Flush();

        /// <summary>
        /// Use this function to set the local description.
        /// For callback (returned) messages to this function use JSEP.SetLocalDescriptionMessage from JSEP.cs
        /// or call JSEP.SetSdpMessage
        /// </summary>
        /// <param name="jsonsdp"></param>
        void SetLocalDescription(string jsonsdp);
        /// <summary>
        /// Returns the description set through SetLocalDescription, as a string.
        /// </summary>
        string GetLocalDescription();

        /// <summary>
        /// Use this function to set the remote description.
        /// For callback (returned) messages to this function use JSEP.ApplyRemoteDescription from JSEP.cs
        /// or call JSEP.SetSdpMessage
        /// </summary>
        /// <param name="jsonsdp"></param>
        void SetRemoteDescription(string jsonsdp);

        /// <summary>
        /// Call this function once per tick to proceed.
        /// </summary>
        void Update();

    }

}
