/*
 * Wraps a native polling media stream. Create turns a MediaConfig into constraints and audio
 * options and asks the factory for a PollingMediaStreamRef. TryGetFrame then polls it and copies
 * any ready frame, through CsMediaPeer.FrameToBuffer, into one reused BufferedFrame. The two
 * static converters are also used by CallbackCsMediaStream. After Dispose, TryGetFrame returns
 * null.
 */
using Braterel.Common;
using Braterel.Net;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Media stream object. Can be used for local streams and remote streams
    /// </summary>
    class CsMediaStream : ICsMediaStream
    {
        /// <summary>
        /// Internal stream. Only used for WebRTC, not the network
        /// </summary>
        PollingMediaStreamRef mStream;

        /// <summary>
        /// Received frame data. Will be reused
        /// </summary>
        BufferedFrame mBuffer;


        #region ICsMeidaStreamImplementation

        public CsMediaStream()
        {
            
        }

        public PollingMediaStreamRef GetInternalStream()
        {
            // This is null before Create, after a failed Create, and after Dispose.
            return mStream;
        }
        /// <summary>
        /// Create the media stream
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public bool Create(NativeWebRtcNetworkFactory factory, MediaConfig config)
        {

            MediaConstraints constraints = ConfigToConstraints(config);

            AudioOptions audioOptions = ConfigToAudioOptions(config);

            mStream = factory.NativeFactory.CreatePollingMediaStream(constraints, audioOptions);
            if (mStream == null)
            {
                SLog.LW("CreatePollingMediaStream failed with the given options");
                return false;
            }
            return true;
        }        

    
        public void Dispose()
        {
            if (mStream != null)
            {
                mStream.Dispose();
                // Nulling the field makes a second Dispose do nothing.
                mStream = null;
            }
        }

        /// <summary>
        /// Set the volume of the stream. 
        /// This only affects the remote stream not the local ones.
        /// </summary>
        /// <param name="value"></param>
        public void SetVolume(double value)
        {
        }

        /// <summary>
        /// Try to get a frame from the stream. 
        /// If no frame is available null is returned.
        /// </summary>
        /// <returns></returns>
        public RawFrame TryGetFrame()
        {
            // Both the wrapper and the object it refers to are checked, since the reference can
            // exist while holding no stream.
            if (mStream == null || mStream.get() == null)
                return null;

            if (!mStream.HasFrame())
                return null;

            // Passed by ref so FrameToBuffer can swap in a larger BufferedFrame when the size
            // changes. Otherwise the same object is refilled, so a caller's frame is overwritten
            // by the next successful call.
            CsMediaPeer.FrameToBuffer(mStream, ref mBuffer);
            return mBuffer;
        }
        #endregion

        public static MediaConstraints ConfigToConstraints(MediaConfig config)
        {
            MediaConstraints constraints = new MediaConstraints();

            constraints.audio = config.Audio;
            constraints.video = config.Video;
            // -1 marks a value as unset and leaves the constraint at its default. For example,
            // IdealWidth 1280 with MinWidth -1 sets only idealWidth.
            if (config.IdealWidth != -1)
                constraints.idealWidth = config.IdealWidth;
            if (config.IdealHeight != -1)
                constraints.idealHeight = config.IdealHeight;
            if (config.MinWidth != -1)
                constraints.minWidth = config.MinWidth;
            if (config.MinHeight != -1)
                constraints.minHeight = config.MinHeight;
            if (config.MaxWidth != -1)
                constraints.maxWidth = config.MaxWidth;
            if (config.MaxHeight != -1)
                constraints.maxHeight = config.MaxHeight;
            if (config.MaxFrameRate != -1)
                constraints.maxFrameRate = config.MaxFrameRate;
            if (config.MinFrameRate != -1)
                constraints.minFrameRate = config.MinFrameRate;
            if (config.IdealFrameRate != -1)
                constraints.idealFrameRate = config.IdealFrameRate;
            // A null device name leaves the default device choice untouched.
            if (config.VideoDeviceName != null)
                constraints.videoDeviceName = config.VideoDeviceName;

            return constraints;
        }

        /// <summary>
        /// Returns default AudioOptions unless the config is a NativeMediaConfig with non-null
        /// AudioOptions.
        /// </summary>
        public static AudioOptions ConfigToAudioOptions(MediaConfig config)
        {
            AudioOptions options = new AudioOptions();

            if (config is NativeMediaConfig)
            {
                NativeMediaConfig nativeConfig = config as NativeMediaConfig;

                if (nativeConfig.AudioOptions != null)
                {
                    SLog.LW("Using custom audio options echo_cancellation:" +nativeConfig.AudioOptions.echo_cancellation
                        + " extended_filter_aec" + nativeConfig.AudioOptions.extended_filter_aec +
                        " delay_agnostic_aec:" + nativeConfig.AudioOptions.delay_agnostic_aec);

                    // Each nullable option is copied together with its _set flag, so options left
                    // null stay unflagged. For example, echo_cancellation false with the others
                    // null gives echo_cancellation false and echo_cancellation_set true only.
                    if (nativeConfig.AudioOptions.echo_cancellation != null)
                    {
                        options.echo_cancellation = nativeConfig.AudioOptions.echo_cancellation.Value;
                        options.echo_cancellation_set = true;
                    }
                    if (nativeConfig.AudioOptions.extended_filter_aec != null)
                    {
                        options.extended_filter_aec = nativeConfig.AudioOptions.extended_filter_aec.Value;
                        options.extended_filter_aec_set = true;
                    }
                    if (nativeConfig.AudioOptions.delay_agnostic_aec != null)
                    {
                        options.delay_agnostic_aec = nativeConfig.AudioOptions.delay_agnostic_aec.Value;
                        options.delay_agnostic_aec_set = true;
                    }
                }
            }

            return options;
        }
    }
}
