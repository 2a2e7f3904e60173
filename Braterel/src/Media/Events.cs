using Braterel.Net;

namespace Braterel.Media
{
    /// <summary>
    /// Base of every call event. The Type is fixed at construction, so handlers can switch on it
    /// and then cast to the matching subclass.
    /// </summary>
    public class CallEventArgs
    {
        private CallEventType mType;
        public CallEventArgs(CallEventType type)
        {
            mType = type;
        }

        public CallEventType Type {  get { return mType; } }      
    }

    public class CallAcceptedEventArgs : CallEventArgs
    {
        private ConnectionId mConnectionId;

        public CallAcceptedEventArgs(ConnectionId connectionId) : base(CallEventType.CallAccepted)
        {
            mConnectionId = connectionId;
        }

        public ConnectionId ConnectionId { get { return mConnectionId; } }
    }


    public class CallEndedEventArgs : CallEventArgs
    {
        private ConnectionId mConnectionId;
        public CallEndedEventArgs(ConnectionId connectionId) : base(CallEventType.CallEnded)
        {
            mConnectionId = connectionId;
        }
        public ConnectionId ConnectionId { get { return mConnectionId; } }
    }


    /// <summary>
    /// Carries failures of connecting, listening or configuring. The event type stays open so one
    /// class serves all of them, and the error type defaults to Unknown.
    /// </summary>
    public class ErrorEventArgs : CallEventArgs
    {
        private string mErrorMessage;
        private CallErrorType mErrorType;

        public ErrorEventArgs(CallEventType eventType, CallErrorType errorType = CallErrorType.Unknown, string errorMessage = null) : base(eventType)
        {
            mErrorMessage = errorMessage;
            mErrorType = errorType;
            // A null message is replaced by a default picked from the event type, so ErrorMessage
            // is never null after construction.
            if (mErrorMessage == null)
            {
                switch (eventType)
                {
                    case CallEventType.ConnectionFailed:
                        mErrorMessage = "Connection failed.";
                        break;
                    case CallEventType.ListeningFailed:
                        mErrorMessage = "Failed to allow incoming connections. Address already in use or server connection failed.";
                        break;
                    default:
                        mErrorMessage = "Unknown error.";
                        break;
                }
            }
        }

        public string ErrorMessage { get { return mErrorMessage; } }
        public CallErrorType ErrorType { get { return mErrorType; } }
    }

    public class WaitForIncomingCallEventArgs  : CallEventArgs
    {
        private string mAddress;
        public WaitForIncomingCallEventArgs(string address) : base(CallEventType.WaitForIncomingCall)
        {
            mAddress = address;
        }

        public string Address { get { return mAddress; } }
    }


    /// <summary>
    /// Text received from a peer. The reliable flag records which channel delivered it.
    /// </summary>
    public class MessageEventArgs : CallEventArgs
    {
        private bool mReliable;
        private string mContent;
        /// <summary>
        /// The INVALID default is always overwritten by the constructor.
        /// </summary>
        private ConnectionId mConnectionId = ConnectionId.INVALID;
        
        public MessageEventArgs(ConnectionId id, string message, bool reliable = true) : base(CallEventType.Message)
        {
            mConnectionId = id;
            mContent = message;
            mReliable = reliable;
        }

        /// <summary>
        /// The id identifying the client which sent the message.
        /// </summary>
        public ConnectionId ConnectionId { get { return mConnectionId; } }

        /// <summary>
        /// Was this message sent using the reliable channel or not?
        /// </summary>
        public bool Reliable { get { return mReliable; } }

        /// <summary>
        /// The message content.
        /// </summary>
        public string Content { get { return mContent; } }
    }


    /// <summary>
    /// Binary payload from a peer, with the one-byte type prefix already stripped.
    /// </summary>
    public class DataMessageEventArgs: CallEventArgs
    {
        private byte[] mContent;
        private bool mReliable;
        private ConnectionId mConnectionId = ConnectionId.INVALID;

        public DataMessageEventArgs(ConnectionId id, byte[] data, bool reliable) : base(CallEventType.DataMessage)
        {
            mConnectionId = id;
            mContent = data;
            mReliable = reliable;
        }

        public ConnectionId ConnectionId { get { return mConnectionId; } }
        public byte[] Content { get { return mContent; } }
        public bool Reliable { get { return mReliable; } }
    }

    /// <summary>
    /// A video frame for the application. An INVALID connection id marks a local frame, and any
    /// other id marks a frame from that remote connection.
    /// </summary>
    public class FrameUpdateEventArgs : CallEventArgs
    {
        private FramePixelFormat mFormat;
        /// <summary>
        /// Never assigned in this class, so TrackId always reads 0.
        /// </summary>
        private int mTrackId;
        private ConnectionId mConnectionId = ConnectionId.INVALID;
        /// <summary>
        /// The new frame.
        /// This contains a buffer as well as additional information.
        /// Test img.Buffered to see if the buffer is available.
        /// If not the frame can still be accessed using the other interfaces.
        /// </summary>
        private IFrame mFrame;

        public FrameUpdateEventArgs(ConnectionId conId, IFrame frame) : base(CallEventType.FrameUpdate)
        {
			// The format is fixed to ABGR here and is not taken from the frame.
			mFormat = FramePixelFormat.ABGR;
            mConnectionId = conId;
            mFrame = frame;
        }
        /// <summary>
        /// The new frames pixel format.
        /// </summary>
        public FramePixelFormat Format { get { return mFormat; } }

        /// <summary>
        /// Identification of the connection from which the frame came.
        /// This can help identifying whether it is a local stream or a remote stream.
        /// </summary>
        public ConnectionId ConnectionId { get { return mConnectionId; } }

        /// <summary>
        /// Id of the track of this update. A change means a different stream.
        /// </summary>
        public int TrackId { get { return mTrackId; } }

        /// <summary>
        /// Is the frame comming from a remote connection or is it the local client?
        /// </summary>
        public bool IsRemote { get { return mConnectionId != ConnectionId.INVALID; } }

        /// <summary>
        /// The new frame.
        /// <see cref="IFrame"/>
        /// This contains a buffer as well as additional information.
        /// Test img.Buffered to see if the buffer is available.
        /// If not the frame can still be accessed using the other interfaces.
        /// </summary>
        public IFrame Frame
        {
            get { return mFrame; }
        }
    }
}
