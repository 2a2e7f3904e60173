using Braterel.Net;
using Braterel.Common;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// MediaPeer that uses a callback for the received frames.
    /// </summary>
    public class MediaPeer : WebRtcDataPeer, IMediaPeer
    {
        protected RTCMediaStream mRemoteStream;
        protected FrameBuffer mBuffer;
        protected AudioFramesBuffer mAudioBuffer;

        public MediaPeer(ConnectionId ownConnectionId, IceServer[] urls, NativeWebRtcNetworkFactory factory, FramePixelFormat format, bool rawAudioAccess = false) :
            base(ownConnectionId, urls, factory)
        {
            // Asks to receive audio and video even when no local track of that kind is added.
            mOfferOptions = new PeerConnectionInterface.RTCOfferAnswerOptions();
            mOfferOptions.offer_to_receive_audio = 1;
            mOfferOptions.offer_to_receive_video = 1;

            mBuffer = new FrameBuffer(format);
            if (rawAudioAccess)
            {
                mAudioBuffer = new AudioFramesBuffer();
            }
        }

        protected override void OnSetup()
        {
            base.OnSetup();
            // Hooked after the base setup creates mPeer, as it needs the native peer.
            mPeer.OnAddStream = OnAddStream;
        }

        #region IMediaPeerImplementaion

        //
        // Add and remove a CsMediaStream, e.g. from screensharing or the microphone/camera.
        //
        public void AddLocalStream(ICsMediaStream istream)
        {
            // Expects a CallbackCsMediaStream; another type makes the cast null and the next line
            // throws.
            CallbackCsMediaStream mediaStream = istream as CallbackCsMediaStream;
            mPeer.AddStream(mediaStream.GetInternalStream());
            //It is not yet clear if a stream can be added during runtime without glare handling
            //So we hava a sideway here
        }

        public void RemoveLocalStream(ICsMediaStream istream)
        {
            CallbackCsMediaStream mediaStream = istream as CallbackCsMediaStream;
            mPeer.RemoveStream(mediaStream.GetInternalStream());
        }

        public void SetVolume(double volume)
        {
            if (mRemoteStream != null)
            {
                mRemoteStream.SetVolume(volume);
            }
        }

        public bool HasAudioTrack()
        {
            return mRemoteStream != null && mRemoteStream.HasAudioTrack();
        }

        public bool HasVideoTrack()
        {
            return mRemoteStream != null && mRemoteStream.HasVideoTrack();
        }

        #endregion
        protected virtual void OnAddStream(RTCMediaStream stream)
        {
            // A later stream replaces the earlier one, which is unhooked and released first.
            if (mRemoteStream != null)
            {
                mRemoteStream.OnFrame = null;
                if (mAudioBuffer != null)
                    mRemoteStream.UnregisterAudioCallback(mAudioBuffer);
                mRemoteStream.Dispose();
            }
            mRemoteStream = stream;
            
            mRemoteStream.OnFrame = RemoteStream_OnFrame;
            if (mAudioBuffer != null)
            {
                LW("Using custom Audio Callback. This functionality is experimental.");
                // Raw audio arrives only when rawAudioAccess was set in the constructor.
                mRemoteStream.RegisterAudioCallback(mAudioBuffer);
            }
        }

        protected override bool IsRtcReady()
        {
            return base.IsRtcReady();
        }

        protected virtual void RemoteStream_OnFrame(RTCVideoFrame frame)
        {
            if (mBuffer != null)
                mBuffer.OnFrame(frame);
        }

        /// <summary>
        /// Try to get a network frame if one if available. 
        /// Otherwise it will return null.
        /// </summary>
        /// <returns>The remote frame.</returns>
        public RawFrame TryGetRemoteFrame()
        {
            // Frames come from the callback-filled double buffer, so null means no new frame since
            // the last call.
            return mBuffer.TryGetFrame();
        }

        /// <summary>
        /// Access the internal audio buffer. 
        /// The upper levels must pull the audio frames from the native objects.
        /// </summary>
        /// <returns></returns>
        public AudioFrames DequeueRemoteAudioFrames()
        {
            if (mAudioBuffer == null)
                return null;
            return mAudioBuffer.Dequeue();
        }
                
        protected override void OnCleanup()
        {
            base.OnCleanup();

            if (mRemoteStream != null)
            {
                // if OnFrame is called after mRemoteStream get nulled out there may be a null pointer exception.
                // This is a dirty fix for that. 
                mRemoteStream.OnFrame = null; 
                if (mAudioBuffer != null)
                {
                    // Unregistered before Dispose for the same reason as the frame callback.
                    mRemoteStream.UnregisterAudioCallback(mAudioBuffer);
                }
                L("Dispose remote stream.");
                mRemoteStream.Dispose();
                mRemoteStream = null;
            }
        }

    }
}
