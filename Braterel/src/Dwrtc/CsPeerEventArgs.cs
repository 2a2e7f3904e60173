/*
 * Event argument types for peer events, each carrying a CsPeerEventType set at construction; the
 * derived classes add a string, an ICsMediaStream, or a data channel held as a plain object.
 */
namespace Braterel.Dwrtc
{
    public class CsPeerEventArgs
    {
        private CsPeerEventType mEventType;

        public CsPeerEventArgs(CsPeerEventType evtType)
        {
            mEventType = evtType;
        }

        public CsPeerEventType EventType { get { return mEventType; } }
    }

    public class CsPeerEventStringArgs : CsPeerEventArgs
    {
        private string mContent;

        public CsPeerEventStringArgs(CsPeerEventType evtType, string content) : base(evtType)
        {
            mContent = content;
        }

        public string Content { get { return mContent; } }
    }

    public class CsPeerEventMediaStreamArgs : CsPeerEventArgs
    {
        private ICsMediaStream mStream;
        public CsPeerEventMediaStreamArgs(CsPeerEventType evtType, ICsMediaStream stream) : base(evtType)
        {
            mStream = stream;
        }

        public ICsMediaStream Stream { get { return mStream; } }
    }


    public class CsPeerEventDataChannelArgs : CsPeerEventArgs
    {
        /// <summary>
        /// Stored as an untyped object, so readers must cast it to the type the event source
        /// actually put there.
        /// </summary>
        private object mDataChannel;
        public CsPeerEventDataChannelArgs(CsPeerEventType evtType, object dc) : base(evtType)
        {
            mDataChannel = dc;
        }

        public object DataChannel { get { return mDataChannel; } }
    }
}
