using Braterel.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Braterel.Media
{
    /// <summary>
    /// Network specific configuration. Setup before configuring media.
    /// </summary>
    public class NetworkConfig
    {
        private string mSignalingUrl;
        private bool mAllowRenegotiation;
        private bool mIsConference;

        private List<IceServer> mIceServers = new List<IceServer>();

        public NetworkConfig()
        {
        }

        /// <summary>
        /// List of ice servers.
        /// <see cref="IceServer"/>
        /// <seealso cref="StunServer"/>
        /// <seealso cref="TurnServer"/>
        /// </summary>
        public List<IceServer> IceServers
        {
            get { return mIceServers; }
            // Null is rejected so the list can always be enumerated, for example by ToString.
            set {
                if(value == null)
                {
                    throw new NullReferenceException("IceServers is not allowed to be null.");
                }
                mIceServers = value;   
            }
        }

        /// <summary>
        /// Url of the signaling server used. Only needed on backends using websocket signalling. 
        /// </summary>
        public string SignalingUrl { get { return mSignalingUrl; } set { mSignalingUrl = value; } }

		/// <summary>
        /// Allow to reconfigure audio and video during calls.
        /// Should be set in the configuration.
        /// 
        /// SLOW. Not all backends / browser fully support this.
        /// </summary>
        public bool AllowRenegotiation { get { return mAllowRenegotiation; } set { mAllowRenegotiation = value; } }
        /// <summary>
        /// Should the peer connect to and allow more than
        /// two participants?
        /// 
        /// SLOW and only partially implemented.
        /// </summary>
        public bool IsConference { get { return mIsConference; } set { mIsConference = value; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("IceServers:[");
            for (int q = 0; q < mIceServers.Count; ++q)
            {
                if (q != 0)
                {
                    sb.Append(",");
                }
                sb.Append(mIceServers[q].ToString());
            }
            sb.Append("]");
            sb.Append(", SignalingUrl: ");
            sb.Append(SignalingUrl);
            sb.Append(", mAllowRenegotiation: ");
            sb.Append(mAllowRenegotiation);
            sb.Append(", IsConference: ");
            sb.Append(IsConference);
            sb.Append("}");
            return sb.ToString();
        }
    }

    /// <summary>
    /// Media request for a call. -1 in any size or rate field leaves the value to the device. Audio
    /// and video are both on by default.
    /// </summary>
    public class MediaConfig
    {
        private string mVideoDeviceName;

        // list of features to enable / disable
        private bool mAudio = true;
        private bool mVideo = true;

        private int mMinWidth = -1;
        private int mMinHeight = -1;  

        private int mMaxWidth = -1;
        private int mMaxHeight = -1;

        private int mIdealWidth = -1;
        private int mIdealHeight = -1;

        private int mIdealFrameRate = -1;
        private int mMinFrameRate = -1;
        private int mMaxFrameRate = -1;

        /// <summary>
        /// ABGR by default, the same format FrameUpdateEventArgs reports.
        /// </summary>
        private FramePixelFormat mFormat = FramePixelFormat.ABGR;

        public MediaConfig()
        {

        }

        /// <summary>
        /// Copies every field. Only the device name is a reference, and it is an immutable string,
        /// so a clone shares nothing mutable with the original.
        /// </summary>
        protected MediaConfig(MediaConfig other)
        {
            mAudio = other.mAudio;
            mVideo = other.mVideo;
            mVideoDeviceName = other.mVideoDeviceName;
            mMinWidth = other.mMinWidth;
            mMinHeight = other.mMinHeight;
            mMaxWidth = other.mMaxWidth;
            mMaxHeight = other.mMaxHeight;
            mIdealWidth = other.mIdealWidth;
            mIdealHeight = other.mIdealHeight;
            mMinFrameRate = other.mMinFrameRate;
            mMaxFrameRate = other.mMaxFrameRate;
            mIdealFrameRate = other.mIdealFrameRate;
            mFormat = other.mFormat;

        }
        /// <summary>
        /// Should audio transmissions be enabled?
        /// </summary>
        public bool Audio { get { return mAudio; } set { mAudio = value; } }
        /// <summary>
        /// Should video transmissions be enabled?
        /// </summary>
        public bool Video { get { return mVideo; } set { mVideo = value; } }

        /// <summary>
        /// The name of the video device to enable.
        /// </summary>
        public string VideoDeviceName { get { return mVideoDeviceName; }set { mVideoDeviceName = value; } }

        /// <summary>
        /// The minimum width of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MinWidth { get { return mMinWidth; } set { mMinWidth = value; } }
        /// <summary>
        /// The minimum height of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MinHeight { get { return mMinHeight; } set { mMinHeight = value; } }

        /// <summary>
        /// The maximum width of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MaxWidth { get { return mMaxWidth; } set { mMaxWidth = value; } }
        /// <summary>
        /// The maximum height of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MaxHeight { get { return mMaxHeight; } set { mMaxHeight = value; } }

        /// <summary>
        /// The ideal width of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int IdealWidth { get { return mIdealWidth; } set { mIdealWidth = value; } }
        /// <summary>
        /// The ideal height of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int IdealHeight { get { return mIdealHeight; } set { mIdealHeight = value; } }

        /// <summary>
        /// The ideal frame rate of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int IdealFrameRate { get { return mIdealFrameRate; } set { mIdealFrameRate = value; } }
        /// <summary>
        /// The minimum frame rate of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MinFrameRate { get { return mMinFrameRate; } set { mMinFrameRate = value; } }
        /// <summary>
        /// The maximum frame rate of the video. -1 for auto selection depending on the selected video device.
        /// May not be supported by every device.
        /// </summary>
        public int MaxFrameRate { get { return mMaxFrameRate; } set { mMaxFrameRate = value; } }



        public FramePixelFormat Format { get { return mFormat; } set { mFormat = value; } }

        /// <summary>
        /// Subclasses that add fields should override this and use the copy constructor.
        /// </summary>
        public virtual MediaConfig DeepClone()
        {
            return new MediaConfig(this);
        }
      
        /// <summary>
        /// Lists every field, including the -1 auto values. Useful for logs.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("Audio:");
            sb.Append(mAudio);
            sb.Append(",Video:");
            sb.Append(mVideo);
            sb.Append(",VideoDeviceName:");
            sb.Append(mVideoDeviceName);
            sb.Append(",MinWidth:");
            sb.Append(mMinWidth);
            sb.Append(",MinHeight:");
            sb.Append(mMinHeight);
            sb.Append(",MaxWidth:");
            sb.Append(mMaxWidth);
            sb.Append(",MaxHeight:");
            sb.Append(mMaxHeight);
            sb.Append(",IdealWidth:");
            sb.Append(mIdealWidth);
            sb.Append(",IdealHeight:");
            sb.Append(mIdealHeight);
            sb.Append(",MinFrameRate:");
            sb.Append(mMinFrameRate);
            sb.Append(",MaxFrameRate:");
            sb.Append(mMaxFrameRate);
            sb.Append(",IdealFrameRate:");
            sb.Append(mIdealFrameRate);
            sb.Append(",Format:");
            sb.Append(mFormat);
            sb.Append("}");
            return sb.ToString();
        }
    }
}
