using System;
using Braterel.Net;
using Braterel.Common;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Media peer that polls frames from the remote stream instead of receiving callbacks.
    /// </summary>
    public class CsMediaPeer : InternalDataPeer, IMediaPeer
    {
        BufferedFrame mBuffer;

        public CsMediaPeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory) :
            base(peerId, urls ,factory)
        {
        }

        #region IMediaPeer implementation
        //
        // Add and remove a CsMediaStream, e.g. from screensharing or the microphone/camera.
        //
        public void AddLocalStream(ICsMediaStream istream)
        {
            // Expects a CsMediaStream; any other ICsMediaStream makes the cast null and the next
            // line throws.
            CsMediaStream mediaStream = istream as CsMediaStream;
            mPeer.AddLocalStream(mediaStream.GetInternalStream());
            //It is not yet clear if a stream can be added during runtime without glare handling
            //So we hava a sideway here
        }
        public void RemoveLocalStream(ICsMediaStream istream)
        {
            CsMediaStream mediaStream = istream as CsMediaStream;
            mPeer.RemoveLocalStream(mediaStream.GetInternalStream());
        }

        //Access the internal audio buffer. 
        //The upper levels must pull the audio frames from the native objects.
        public AudioFrames DequeueRemoteAudioFrames()
        {
            //not supported yet.
            return null;
        }


        public bool HasAudioTrack()
        {
            if (mPeer == null)
            {
                return false;
            }
            PollingMediaStreamRef remoteStream = mPeer.GetRemoteStream();
            if (remoteStream == null || remoteStream.get() == null)
                return false;
            return  remoteStream.HasAudioTrack();
        }

        public bool HasVideoTrack()
        {
            if (mPeer == null)
            {
                return false;
            }
            PollingMediaStreamRef remoteStream = mPeer.GetRemoteStream();
            if (remoteStream == null || remoteStream.get() == null)
                return false;
            return remoteStream.HasVideoTrack();
        }

        public void SetVolume(double volume)
        {
            // Unlike the track checks, this assumes mPeer is set.
            PollingMediaStreamRef remoteStream = mPeer.GetRemoteStream();
            if(remoteStream != null && remoteStream.get() != null)
            {
                remoteStream.SetVolume(volume);
            }
        }

        /// <summary>
        /// Try to get a network frame if one if available. 
        /// Otherwise it will return null.
        /// </summary>
        /// <returns>The remote frame.</returns>
        public RawFrame TryGetRemoteFrame()
        {
            PollingMediaStreamRef remoteStream = mPeer.GetRemoteStream();

            if (remoteStream == null || remoteStream.get() == null)
                return null;

            if (!remoteStream.HasFrame())
                return null;

            // mBuffer is reused between calls, so the returned frame is overwritten by the next
            // successful call.
            FrameToBuffer(remoteStream, ref mBuffer);
            return mBuffer;
        }

        #endregion

        public static void FrameToBuffer(PollingMediaStreamRef stream, ref BufferedFrame buffer)
        {
            // Data is requested as ABGR, but the size is calculated for ARGB; both are 32 bits per
            // pixel, so the byte count matches.
            var webrtcFormat = VideoType.kABGR;

            int w = stream.GetWidth();
            int h = stream.GetHeight();
            VideoType fetchFormat = webrtcFormat;
            if (fetchFormat == VideoType.kABGR)
                fetchFormat = VideoType.kARGB;

            var pixelsNeeded = stream.CalculateByteSize(fetchFormat);
            // Reallocates only when size or byte length changes; otherwise the caller's BufferedFrame
            // is refilled in place.
            if (buffer == null || buffer.Width != w || buffer.Height != h || buffer.Buffer == null || buffer.Buffer.Length != pixelsNeeded)
            {
                byte[] buf = new byte[pixelsNeeded];
                buffer = new BufferedFrame(buf, w, h, FramePixelFormat.ABGR, stream.GetRotation(), true);
            }
            buffer.Rotation = stream.GetRotation();
            stream.GetImageData(webrtcFormat, buffer.Buffer, (uint)buffer.Buffer.Length);
            // Releases the native image after copying so the stream can deliver the next frame;
            // HasFrame checks for one before this is called.
            stream.FreeCurrentImage();
        }

        
    }
}
