/*
 * Runs a call as a state machine on top of an IMediaNetwork that a subclass supplies through
 * Initialize. Configure starts asynchronous media configuration, and Call or Listen requested
 * before it finishes are stored as pending and run once configuration succeeds. Update must be
 * called repeatedly: it advances the network, polls the configuration result, drains queued
 * network events into CallEvent notifications, raises frame events, and flushes the network.
 * Messages travel with a one-byte type prefix that marks them as binary or UTF-16 string. After
 * each event it raises, the code re-checks disposal, because a subscriber may dispose the call
 * from inside its handler.
 */
using Braterel.Common;
using Braterel.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Braterel.Media
{
    /// <summary>
    /// Until a subclass calls Initialize, mNetwork is null and mState holds the enum default
    /// Invalid, so Update does nothing and Configure, Call and Listen throw.
    /// </summary>
    public abstract class AWebRtcCall : ICall, IDisposable
    {
        private static readonly string LOGTAG = "AWebRtcCall";

        /// <summary>
        /// The first byte of every packed message says how receivers unpack the rest: 1 for raw
        /// bytes, 2 for a UTF-16 string.
        /// </summary>
        private static readonly byte MESSAGE_TYPE_DATA = 1;
        private static readonly byte MESSAGE_TYPE_STRING = 2;
        private static readonly byte MESSAGE_TYPE_CONTROL = 3;
        // internal abstraction interfaces / variables
        protected MediaConfig mMediaConfig;
        /// <summary>
        /// This default instance is replaced when the constructor receives a config; otherwise
        /// renegotiation and conference mode stay off.
        /// </summary>
        protected NetworkConfig mNetworkConfig = new NetworkConfig();

        // local states
        private CallEventHandler mCallEvent;        
        /// <summary>
        /// Null until Initialize runs. Most members test it before use because Update and the media
        /// helpers may run before initialization.
        /// </summary>
        protected IMediaNetwork mNetwork;
        private bool mLocalFrameEvents = true;
        /// <summary>
        /// In conference mode Call throws, the server keeps accepting connections while in a call,
        /// and the state stays InCall after the last peer leaves.
        /// </summary>
        private bool mConferenceMode;
        /// <summary>
        /// Listen throws while this is false. ProcessListen clears it immediately, and only
        /// ServerInitFailed or ServerClosed set it back to true.
        /// </summary>
        private bool mServerInactive = true;
        /// <summary>
        /// The ids of accepted connections. The broadcast Send overloads and the remote-frame loop
        /// walk this list, and Disconnected removes entries from it.
        /// </summary>
        protected List<ConnectionId> mConnectionIds = new List<ConnectionId>();

        private static readonly byte MESSAGE_TYPE_INVALID = 0;

        /// <summary>
        /// The usual path is Initialized, then Configuring, then Configured. From there it goes to
        /// WaitingForOutgoingCall, or to RequestingAddress and then WaitingForIncomingCall, then to
        /// InCall, and finally to Closed. Failures drop back to Configured or Initialized so the
        /// step can be retried.
        /// </summary>
        public enum CallState
        {
            Invalid,
            Initialized,
            Configuring,
            Configured,
            RequestingAddress,
            WaitingForIncomingCall,
            WaitingForOutgoingCall,
            InCall,
            Closed
        }

        private CallState mState;
        private bool mIsDisposed;

        /// <summary>
        /// Only one pending request is kept. A later Call or Listen during Configuring overwrites
        /// the earlier one, because each Pending method sets one flag and clears the other.
        /// </summary>
        private bool mPendingListenCall;
        private bool mPendingCallCall;
        private string mPendingAddress;

        public AWebRtcCall(NetworkConfig config = null)
        {
            if (config != null)
            {
                mNetworkConfig = config;
                // Conference mode is fixed at construction. Changing IsConference on the config
                // later does not affect this call.
                mConferenceMode = config.IsConference;
                if (mNetworkConfig.AllowRenegotiation)
                {
                    SLog.LW("AllowRenegotiation is not yet fully supported (e.g. no Browser support). Use at own risk! ", LOGTAG);
                }
            }
        }

        public event CallEventHandler CallEvent
        {
            add
            {
                CallEventHandler handler = mCallEvent;
                CallEventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref mCallEvent, (CallEventHandler)System.Delegate.Combine(assumed, value), assumed);
                }
                while (handler != assumed);
            }
            remove
            {
                CallEventHandler handler = mCallEvent;
                CallEventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref mCallEvent, (CallEventHandler)System.Delegate.Remove(assumed, value), assumed);
                }
                while (handler != assumed);
            }
        }
        public bool IsDisposed
        {
            get
            {
                return mIsDisposed;
            }
        }
        public CallState State
        {
            get
            {
                return mState;
            }
        }

        
        
        /// <summary>
        /// Should local frames trigger CallEvents (FrameUpdate)?
        /// </summary>
        public bool LocalFrameEvents { get { return mLocalFrameEvents; } set { mLocalFrameEvents = value; } }


        /// <summary>
        /// Basic object creation. Inheriting sets network based on used webrtc implementation.
        /// </summary>
        /// <param name="network"></param>
        protected void Initialize(IMediaNetwork network)
        {
            mNetwork = network;
            mState = CallState.Initialized;
        }

        public virtual void Configure(MediaConfig config)
        {
            CheckDisposed();
            // With AllowRenegotiation set, every state passes this guard, but only Initialized,
            // Configured and InCall are handled below; the rest reach the final throw.
            if(mState != CallState.Initialized && mState != CallState.Configured && !mNetworkConfig.AllowRenegotiation)
            {
                throw new InvalidOperationException("Method can't be used in state " + mState);
            }
                        
            if(mState == CallState.Initialized)
            {
                //initialize enters configuring -> check configuration state
                mState = CallState.Configuring;
                SLog.L("Enter state CallState.Configuring", LOGTAG);
                mMediaConfig = config;
                // Configuration completes asynchronously. Update polls GetConfigurationState and
                // moves to Configured or back to Initialized.
                mNetwork.Configure(mMediaConfig);
            }else if( mState == CallState.InCall && mNetworkConfig.AllowRenegotiation)
            {
                //allow reconfigure. e.g. audio -> audio + video
                mMediaConfig = config;
                mNetwork.Configure(mMediaConfig);
            }else if(mState == CallState.Configured)
            {
                //allow reconfigure when configured
                mMediaConfig = config;
                mNetwork.Configure(mMediaConfig);
            }else
            {
                // Reached for states such as Configuring or the waiting states, and for InCall
                // without renegotiation.
                throw new InvalidOperationException("Method can't be used in state " + mState);
            }       
        }
		
        

        public virtual void Call(string address)
        {
            CheckDisposed();
            // Calls made while Configuring are accepted and queued until configuration finishes.
            if(mState != CallState.Initialized && mState != CallState.Configuring && mState != CallState.Configured)
            {
                throw new InvalidOperationException("Method can't be used in state " + mState);
            }

            if (mConferenceMode)
            {
                throw new InvalidOperationException("Method can't be used in conference calls.");
            }

            SLog.L("Call to " + address, LOGTAG);


            // make sure there is configuration
            EnsureConfiguration();
            

            if(mState == CallState.Configured)
            {
                //call once the configuration is done
                ProcessCall(address);
            }else
            {
                //store call and wait for configuration to complete
                PendingCall(address);                
            }
        }

        public virtual void Listen(string address = null)
        {
            CheckDisposed();
            // Same states as Call. Conference mode is not rejected here, since listening is how
            // conference peers are accepted.
            if (mState != CallState.Initialized && mState != CallState.Configuring && mState != CallState.Configured)
            {
                throw new InvalidOperationException("Method can't be used in state " + mState);
            }

            if (!mServerInactive)
            {
                throw new InvalidOperationException("Method can't be used in state " + mState + "while trying to accept incoming connections");
            }
            

            // make sure there is configuration
            EnsureConfiguration();

            if (mState == CallState.Configured)
            {
                //call once the configuration is done
                ProcessListen(address);
            }else
            {
                PendingListen(address);
            }
        }

        /// <summary>
        /// Send a string to the remote party. 
        /// The string is send reliable.
        /// </summary>
        /// <param name="message"></param>
        public void Send(string message)
        {
            Send(message, true);
        }
        
        /// <summary>
        /// Send a string to the remote party.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="reliable"></param>
        public void Send(string message, bool reliable)
        {
            CheckDisposed();
            // The message is packed once and sent to every tracked connection. With no
            // connections, nothing is sent and nothing is reported.
            var data = AWebRtcCall.PackStringMsg(message);
            foreach(var id in mConnectionIds)
            {
                mNetwork.SendData(id, data, 0, data.Length, reliable);
            }
        }
        /// <summary>
        /// This overload does not check disposal, and it returns the network's result for that
        /// single connection.
        /// </summary>
        public bool Send(string message, bool reliable, ConnectionId id)
        {
            var data = AWebRtcCall.PackStringMsg(message);
            return mNetwork.SendData(id, data, 0, data.Length, reliable);
        }

        /// <summary>
        /// Null or empty data is not a string message, so UnpackStringMsg rejects it instead of
        /// reading index 0.
        /// </summary>
        private static bool IsStringMsg(byte[] data)
        {
            if (data !=null && data.Length > 0 &&  data[0] == MESSAGE_TYPE_STRING)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the type identifier and converts to UTF-16 bytes.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private static byte[] PackStringMsg(string message)
        {
            // UTF-16 little-endian uses two bytes per UTF-16 code unit. For example, "hi" gives
            // cnt 4 and a 5-byte buffer {2, 0x68, 0, 0x69, 0}. The text is written from offset 1
            // so that index 0 is free for the type byte.
            int cnt = System.Text.Encoding.Unicode.GetByteCount(message);
            int buffSize = cnt + 1;
            byte[] buffer = new byte[buffSize];
            System.Text.Encoding.Unicode.GetBytes(
                message, 0, message.Length, buffer, 1);
            buffer[0] = MESSAGE_TYPE_STRING;
            return buffer;
        }

        /// <summary>
        /// Removes the start identifier and converts to string.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string UnpackStringMsg(byte[] data)
        {
            if (!IsStringMsg(data))
            {
                throw new ArgumentException("Invalid data received. Not a string message.");
            }
            // Decodes everything after the type byte. A one-byte message {2} yields an empty
            // string.
            return System.Text.Encoding.Unicode.GetString(data, 1, data.Length - 1);
        }

        /// <summary>
        /// Send binary data to the remote party.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="reliable"></param>
        public void Send(byte[] data, bool reliable)
        {
            CheckDisposed();
            // Null or empty payloads are dropped silently, so a remote peer never receives a
            // zero-length data message from this call.
            if (data == null || data.Length == 0)
            {
                return;
            }
            var packed = AWebRtcCall.PackDataMsg(data);
            foreach (var id in mConnectionIds)
            {
                mNetwork.SendData(id, packed, 0, packed.Length, reliable);
            }
        }
        /// <summary>
        /// Unlike the string overload, this one checks disposal, and it returns false for empty
        /// input without calling the network.
        /// </summary>
        public bool Send(byte[] data, bool reliable, ConnectionId id)
        {
            CheckDisposed();
            if (data == null || data.Length == 0)
            {
                return false;
            }
            var packed = AWebRtcCall.PackDataMsg(data);
            return mNetwork.SendData(id, packed, 0, packed.Length, reliable);
        }

        private static bool IsDataMsg(byte[] data)
        {
            if (data != null && data.Length > 0 && data[0] == MESSAGE_TYPE_DATA)
            {
                return true;
            }
            return false;
        }
        private static byte[] PackDataMsg(byte[] data)
        {
            // The payload is shifted right by one. For example, {7, 8} becomes {1, 7, 8}.
            byte[] raw = new byte[data.Length + 1];
            raw[0] = MESSAGE_TYPE_DATA;
            for(int q = 1; q < raw.Length; ++q)
            {
                raw[q] = data[q - 1];
            }
            return raw;
        }
        /// <summary>
        /// Removes the start identifier.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static byte[] UnpackDataMsg(byte[] msg)
        {
            
            // Callers check IsDataMsg first, so msg has at least one byte; {1, 7, 8} yields {7,
            // 8}, and {1} yields an empty array.
            byte[] data = new byte[msg.Length - 1];
            for (int q = 0; q < data.Length; ++q)
            {
                data[q] = msg[q + 1];
            }
            return data;
        }
        
        /// <summary>
        /// The per-tick pump. It must run regularly, or configuration never completes, no network
        /// events are delivered, and no frames are raised.
        /// </summary>
        public virtual void Update()
        {
            if (mIsDisposed)
            {
                return;
            }
            if (mNetwork == null)
            {
                return;
            }

            

            // The network is advanced first so that the configuration state and the event queue
            // read below are current for this tick.
            mNetwork.Update();

            //configuration process
            if (mState == CallState.Configuring)
            {
                var configState = mNetwork.GetConfigurationState();
                if (configState == MediaConfigurationState.Failed)
                {
                    // This resets the state to Initialized and notifies subscribers; the network
                    // configuration is reset afterwards only if no handler disposed the call.
                    OnConfigurationFailed(mNetwork.GetConfigurationError());
                    if (mIsDisposed)
                    {
                        return;
                    }
                    if (mNetwork != null)
                    {
                        mNetwork.ResetConfiguration();
                    }
                }
                else if (configState == MediaConfigurationState.Successful)
                {
                    // This may immediately start a pending Call or Listen, which changes the state
                    // before the network events below are handled.
                    OnConfigurationComplete();
                    if (mIsDisposed)
                    {
                        return;
                    }                    
                }
            }

            NetworkEvent evt;
            // Drains every queued event in this tick. mNetwork is re-read on each pass rather than
            // cached.
            while (mNetwork != null && mNetwork.Dequeue(out evt))
            {
                HandleNetworkEvent(evt);
            }

            //update frame
            HandleMediaEvents();

            if (mNetwork != null)
            {
                // Flushing last sends out anything queued during this tick, including data sent
                // from event handlers.
                mNetwork.Flush();
            }
        }

        /// <summary>
        /// The local frame is raised first, tagged with ConnectionId.INVALID, which
        /// FrameUpdateEventArgs.IsRemote treats as local. Then one frame is raised for each tracked
        /// remote connection that has one ready. The method stops as soon as a handler disposes the
        /// call.
        /// </summary>
        protected virtual void HandleMediaEvents()
        {
            bool displayMedia = true;
            if (mNetwork != null)
            {
                //send the frame to the client running the callback
                if (mLocalFrameEvents)
                {
                    //local frame
                    var frame = mNetwork.TryGetFrame(ConnectionId.INVALID);
                    if (frame != null)
                    {
                        CallEventArgs evt = new FrameUpdateEventArgs(ConnectionId.INVALID, frame);
                        TriggerCallEvent(evt);
                        if (mIsDisposed)
                        {
                            return;
                        }
                    }
                }
            }
            if (mNetwork != null)
            {
                if (displayMedia)
                {
                    //remote frames
                    foreach (var id in mConnectionIds)
                    {
                        if (mNetwork != null)
                        {
                            var frame = mNetwork.TryGetFrame(id);
                            if (frame != null)
                            {
                                CallEventArgs evt = new FrameUpdateEventArgs(id, frame);
                                TriggerCallEvent(evt);
                                if (mIsDisposed)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        protected virtual void HandleNetworkEvent(NetworkEvent evt)
        {
            switch (evt.Type)
            {
                // An incoming connection is accepted only while waiting for one, or at any time
                // during a conference call. An outgoing connection is accepted while waiting for
                // it.
                case NetEventType.NewConnection:
                    //accept new incoming connection
                    if (mState == CallState.WaitingForIncomingCall || 
                        (mConferenceMode && mState == CallState.InCall))
                    {
                        if (!mConferenceMode)
                        {
                            //accepting only one connection when not in conference mode
                            mNetwork.StopServer();
                        }
                        mState = CallState.InCall;
                        mConnectionIds.Add(evt.ConnectionId);
                        TriggerCallEvent(new CallAcceptedEventArgs(evt.ConnectionId));
                        if (mIsDisposed) { return; }
                    }
                    //accept outgoing connection
                    else if (mState == CallState.WaitingForOutgoingCall)
                    {
                        mConnectionIds.Add(evt.ConnectionId);
                        mState = CallState.InCall;
                        TriggerCallEvent(new CallAcceptedEventArgs(evt.ConnectionId));
                        if (mIsDisposed) { return; }
                    }
                    else
                    {
                        // The connection is neither tracked nor announced, so no frames or
                        // broadcast messages reach it.
                        SLog.LW("Received incoming connection during invalid state " + mState, LOGTAG);
                    }
                    break;
                // A failed outgoing attempt carries no id, so it is reported as an error and the
                // state returns to Configured, which allows Call again.
                case NetEventType.ConnectionFailed:

                    if (mState == CallState.WaitingForOutgoingCall)
                    {
                        //failed connection request. 
                        //it has no id so it can't be a different client
                        TriggerCallEvent(new ErrorEventArgs(CallEventType.ConnectionFailed));
                        if (mIsDisposed) { return; }
                        mState = CallState.Configured; //retry allowed
                    }else
                    {
                        SLog.LE("Received " + NetEventType.ConnectionFailed.ToString() + " during " + mState, LOGTAG);
                    }
                    break;
                case NetEventType.Disconnected:
                    // Disconnects for ids that were never accepted are ignored, which keeps the
                    // count check below meaningful.
                    if (mConnectionIds.Contains(evt.ConnectionId))
                    {
                        //end call when connection was closed by remote
                        mConnectionIds.Remove(evt.ConnectionId);
                        if (!mConferenceMode && mConnectionIds.Count == 0)
                        {
                            //last client disconnected
                            mState = CallState.Closed;
                        }
                        TriggerCallEvent(new CallEndedEventArgs(evt.ConnectionId));
                        if (mIsDisposed) { return; }
                    }
                    break;
                case NetEventType.ServerInitialized:
                    mServerInactive = false;
                    mState = CallState.WaitingForIncomingCall;
                    // evt.Info is handed to subscribers as the address the server is listening on.
                    TriggerCallEvent(new WaitForIncomingCallEventArgs(evt.Info));
                    if (mIsDisposed) { return; }
                    break;
                case NetEventType.ServerInitFailed:
                    mServerInactive = true;
                    // Returning to Configured with the server marked inactive lets Listen be
                    // called again.
                    mState = CallState.Configured; //allow listening again
                    TriggerCallEvent(new ErrorEventArgs(CallEventType.ListeningFailed));
                    if (mIsDisposed) { return; }
                    break;
                case NetEventType.ServerClosed:
                    mServerInactive = true;
                    // Outside these states, for example in a call after StopServer, only the
                    // inactive flag changes and no event is raised.
                    if (mState == CallState.WaitingForIncomingCall || mState == CallState.RequestingAddress)
                    {
                        //no longer waiting.
                        mState = CallState.Configured; //allow listening again
                        //listening failed because the server closed not because the client left
                        TriggerCallEvent(new ErrorEventArgs(CallEventType.ListeningFailed, CallErrorType.Unknown, "Server closed the connection while waiting for incoming calls."));
                        if (mIsDisposed) { return; }
                    }
                    break;
                case NetEventType.ReliableMessageReceived:
                    // The payload is copied before it is parsed. The original buffer is disposed
                    // after the handlers run, and before the disposal check, so it is released
                    // even if a handler disposes the call.
                    var copy = evt.MessageData.Copy();                    
                    if(IsStringMsg(copy))
                    {
                        string msg = UnpackStringMsg(copy);
                        TriggerCallEvent(new MessageEventArgs(evt.ConnectionId, msg, reliable: true));
                    }else if(IsDataMsg(copy))
                    {
                        byte[] data = UnpackDataMsg(copy);
                        TriggerCallEvent(new DataMessageEventArgs(evt.ConnectionId, data, reliable: true));
                    }
                    else
                    {
                        //can't just return due to resource management. outside of the if construct so multiple web engines can use additional values.
                        byte type = 255;
                        if (copy != null && copy.Length > 0)
                        {
                            type = copy[0];
                        }
                        SLog.LW("Unexpected message received of type:" + type, LOGTAG);
                    }
                    evt.MessageData.Dispose();
                    if (mIsDisposed)
                    {
                        return;
                    }
                    break;
                case NetEventType.UnreliableMessageReceived:
                    {
                        var copy2 = evt.MessageData.Copy();
                        if (IsStringMsg(copy2))
                        {
                            string msg = UnpackStringMsg(copy2);
                            TriggerCallEvent(new MessageEventArgs(evt.ConnectionId, msg, reliable: false));
                        }
                        else if (IsDataMsg(copy2))
                        {
                            byte[] data = UnpackDataMsg(copy2);
                            TriggerCallEvent(new DataMessageEventArgs(evt.ConnectionId, data, reliable: false));
                        }
                        else
                        {
                            //can't just return due to resource management. outside of the if construct so multiple web engines can use additional values.
                            byte type = 255;
                            if (copy2 != null && copy2.Length > 0)
                            {
                                type = copy2[0];
                            }
                            SLog.LW("Unexpected message received of type:" + type, LOGTAG);
                        }

                        evt.MessageData.Dispose();
                        if (mIsDisposed)
                        {
                            return;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Stores the request until OnConfigurationComplete runs DoPending.
        /// </summary>
        private void PendingCall(string address)
        {
            mPendingAddress = address;
            mPendingCallCall = true;
            mPendingListenCall = false;
        }

        private void ProcessCall(string address)
        {
            // The state is set before Connect, so a NewConnection or ConnectionFailed event for
            // this attempt is matched against WaitingForOutgoingCall.
            mState = CallState.WaitingForOutgoingCall;
            mNetwork.Connect(address);
            ClearPending();
        }

        private void PendingListen(string address)
        {
            mPendingAddress = address;
            mPendingCallCall = false;
            mPendingListenCall = true;
        }
        
        private void ProcessListen(string address)
        {
            SLog.L("Listen at " + address, LOGTAG);
            // The server is marked active immediately, so a second Listen throws even before the
            // network reports ServerInitialized or ServerInitFailed.
            mServerInactive = false;
            mState = CallState.RequestingAddress;
            mNetwork.StartServer(address);
            ClearPending();
        }

        /// <summary>
        /// The Process methods already clear the pending fields; the final ClearPending covers the
        /// case where nothing was pending.
        /// </summary>
        private void DoPending()
        {
            if (mPendingCallCall)
            {
                ProcessCall(mPendingAddress);
            }
            else if (mPendingListenCall)
            {
                ProcessListen(mPendingAddress);
            }
            ClearPending();
        }
        private void ClearPending()
        {
            mPendingAddress = null;
            mPendingCallCall = false;
            mPendingListenCall = false;
        }

        private void CheckDisposed()
        {
            if (mIsDisposed)
            {
                throw new System.InvalidOperationException("Object is disposed. No method calls possible.");
            }
        }
        private void EnsureConfiguration()
        {
            // Only Initialized triggers a default MediaConfig. A call that is already Configuring
            // keeps its in-progress configuration.
            if (mState == CallState.Initialized)
            {
                //make sure there is a default configuration
                SLog.L("Use default configuration", LOGTAG);
                Configure(new MediaConfig());
            }
        }

        protected void TriggerCallEvent(CallEventArgs args)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from turning it null
            // between the check and the invocation.
            var handler = mCallEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        private void OnConfigurationComplete()
        {
            if (mIsDisposed)
            {
                return;
            }            
            //was waiting for configuration
            mState = CallState.Configured;
            SLog.L("Enter state CallState.Configured", LOGTAG);
            TriggerCallEvent(new CallEventArgs(CallEventType.ConfigurationComplete));
            if (!mIsDisposed)
            {
                DoPending();
            }
        }
        private void OnConfigurationFailed(string error)
        {
            SLog.LW("Configuration failed: " + error, LOGTAG);
            if (mIsDisposed)
            {
                return;
            }
            // Going back to Initialized lets Configure run again. Pending Call or Listen requests
            // are discarded, so the caller must issue them again.
            mState = CallState.Initialized; //allow usage again
            TriggerCallEvent(new ErrorEventArgs(CallEventType.ConfigurationFailed, CallErrorType.Unknown, error));
            if (!mIsDisposed)
            {
                ClearPending();
            }
        }

        /// <summary>
        /// This only sets the flag. Afterwards, methods that call CheckDisposed throw and Update
        /// returns at once. Subclasses can override it to release the network.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mIsDisposed)
            {
                if (disposing)
                {
                }

                mIsDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }

        /// <summary>
        /// Sets the volume for the given remote player. Works only if audio is active.
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="remoteUserId"></param>
        public void SetVolume(double volume, ConnectionId remoteUserId)
        {
            // Without a network the request is only logged as a warning, and no exception is
            // thrown.
            if (mNetwork != null)
            {
                mNetwork.SetVolume(volume, remoteUserId);
            }else
            {
                SLog.LW("SetVolume not supported", LOGTAG);
            }
        }

        /// <summary>
        /// Checks if the remote id stream has an audio track.
        /// Only audio tracks can be adjusted using SetVolume.
        /// </summary>
        /// <param name="remoteUserId"></param>
        /// <returns></returns>
        public bool HasAudioTrack(ConnectionId remoteUserId)
        {
            // Returns false when there is no network, as HasVideoTrack does.
            return mNetwork != null ? mNetwork.HasAudioTrack(remoteUserId): false;
        }

        /// <summary>
        /// Checks if the remote id stream has a video track.
        /// </summary>
        /// <param name="remoteUserId"></param>
        /// <returns></returns>
        public bool HasVideoTrack(ConnectionId remoteUserId)
        {
            return mNetwork != null ? mNetwork.HasVideoTrack(remoteUserId) : false;
        }

        public bool IsMute()
        {
            // With no network, the call reports itself as muted.
            return mNetwork != null ? mNetwork.IsMute() : true;
        }
        public void SetMute(bool val)
        {
            // Without a network the mute request is silently ignored.
            if(mNetwork != null)
            {
                mNetwork.SetMute(val);
            }
        }
    }
}
