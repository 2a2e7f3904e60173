/*
 * Provides a local media stream whose native RTCMediaStream pushes video frames through a callback
 * into a FrameBuffer, which a reader then polls with TryGetFrame. Create must run first: it builds
 * the FrameBuffer in the configured pixel format, converts the config with the CsMediaStream
 * helpers, creates the native stream and hooks OnFrame. FrameBuffer alternates between two
 * RawFrame slots. OnFrame fills the slot not in use and raises mHasNew, and TryGetFrame flips
 * mSlotInUse and returns that slot. Frames that arrive while one is still unread are dropped.
 */
using System;
using Braterel.Net;
using Braterel.Common;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Varianute of a CsMediaStream that uses a callback to video frames directly.
    /// </summary>
    class CallbackCsMediaStream : ICsMediaStream
    {
        RTCMediaStream mStream;
        protected FrameBuffer mLocalFrameBuffer;
        

        public CallbackCsMediaStream()
        {
        }

        #region Interface ICsMediaStream

        public bool Create(NativeWebRtcNetworkFactory factory, MediaConfig config)
        {
            // The buffer is assigned even if stream creation later fails. In that case TryGetFrame
            // just returns null instead of throwing.
            mLocalFrameBuffer = new FrameBuffer(config.Format);
                
            MediaConstraints constraints = CsMediaStream.ConfigToConstraints(config);
            
            AudioOptions audioOptions = CsMediaStream.ConfigToAudioOptions(config);

            //Create the local native stream (no PollingMediaStream)
            mStream = CreateLocalStream(factory, constraints, audioOptions);
            if(mStream == null)
            {
                SLog.LW("CreateMediaStream failed with the given options");
                return false;
            }

            // Hooked only once the stream exists. Dispose clears it again before releasing the
            // stream.
            mStream.OnFrame = LocalStream_OnFrame;

            return true;
        }

        protected virtual void LocalStream_OnFrame(RTCVideoFrame frame)
        {
            if(mLocalFrameBuffer != null)
                mLocalFrameBuffer.OnFrame(frame);
        }

        /// <summary>
        /// Virtual, so a subclass can supply the native stream some other way. A null return makes
        /// Create fail.
        /// </summary>
        protected virtual RTCMediaStream CreateLocalStream(NativeWebRtcNetworkFactory factory, MediaConstraints constraints, AudioOptions options)
        {
            SLog.L("Calling CreateMediaStream");

            RTCMediaStream stream = factory.NativeFactory.CreateMediaStream(constraints, options);
            if (stream == null)
            {
                SLog.LW("CreateMediaStream failed with the given options");
            }
            return stream;
        }

        public RawFrame TryGetFrame()
        {
            if (mLocalFrameBuffer != null)
            {
                return mLocalFrameBuffer.TryGetFrame();
            }
            return null;
        }

        public void Dispose()
        {
            if (mStream != null)
            {
                // The callback is detached before Dispose, so the released stream no longer holds
                // a delegate into this object.
                mStream.OnFrame = null;
                mStream.Dispose();
                mStream = null;
            }
        }

        public RTCMediaStream GetInternalStream()
        {
            return mStream;
        }
        public FrameBuffer GetInternalBuffer()
        {
            return mLocalFrameBuffer;
        }

        
        public void SetVolume(double value)
        {
            if (mStream != null)
            {
                mStream.SetVolume(value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Double buffer between the frame callback and the reader: one slot is being read while the
    /// other takes the next frame. mHasNew is volatile, so each side sees the slot and mSlotInUse
    /// as the other side left them before it changed mHasNew.
    /// </summary>
    public class FrameBuffer
    {
        /// <summary>
        /// This is the slot last handed to the reader. Starting at 0 makes the first write go to
        /// slot 1.
        /// </summary>
        private int mSlotInUse = 0;
        private volatile bool mHasNew = false;
        private FramePixelFormat format;
        /// <summary>
        /// Slots start empty and are allocated on first write.
        /// </summary>
        RawFrame[] mSlot = new RawFrame[2];

        public FrameBuffer(FramePixelFormat format)
        {
            this.format = format;
        }

        public void OnFrame(RTCVideoFrame frame)
        {
            // While a frame is still pending, new frames are ignored rather than overwriting it.
            if (!mHasNew)
            {
                int wslot = 0;
                if (mSlotInUse == 0)
                    wslot = 1;
                else
                    wslot = 0;
                FrameToBuffer(frame, wslot);
                // The flag is set only after the slot is fully written, so a reader that sees true
                // finds complete data.
                mHasNew = true;
            }
        }

        private void FrameToBuffer_ABGR(RTCVideoFrame frame, int slot)
        {
            int w = frame.GetWidth();
            int h = frame.GetHeight();
            int bufferSize = frame.GetByteSize32Bit();
            // The slot is reallocated only when its size or byte length changes; otherwise its
            // array is refilled. A RawFrame returned earlier therefore gets overwritten once its
            // slot comes up for writing again.
            if (mSlot[slot] == null || mSlot[slot].Width != w || mSlot[slot].Height != h || mSlot[slot].Buffer == null || mSlot[slot].Buffer.Length != bufferSize)
            {
                byte[] buffer = new byte[bufferSize];
                mSlot[slot] = new RawFrame(buffer, frame.GetWidth(), frame.GetHeight(), frame.GetRotation());
            }
            frame.GetImageDataABGR(mSlot[slot].Buffer, (uint)mSlot[slot].Buffer.Length);
            mSlot[slot].Rotation = frame.GetRotation();
        }
        
        private void FrameToBuffer_New(RTCVideoFrame frame, int slot)
        {
            int w = frame.GetWidth();
            int h = frame.GetHeight();
            // Every format other than ABGR is fetched as YUY2, with the buffer sized by
            // CalculateByteSize for that type.
            var webrtcFormat = WebRtcCSharp.VideoType.kYUY2;

            var pixelsNeeded = frame.CalculateByteSize(webrtcFormat);
            if (mSlot[slot] == null || mSlot[slot].Width != w || mSlot[slot].Height != h || mSlot[slot].Buffer == null || mSlot[slot].Buffer.Length != pixelsNeeded)
            {
                byte[] buffer = new byte[pixelsNeeded];
                mSlot[slot] = new RawFrame(buffer, frame.GetWidth(), frame.GetHeight(), frame.GetRotation());
            }
            frame.GetImageData(webrtcFormat, mSlot[slot].Buffer, (uint)mSlot[slot].Buffer.Length);
            mSlot[slot].Rotation = frame.GetRotation();
        }

        private void FrameToBuffer(RTCVideoFrame frame, int slot)
        {
            if (format == FramePixelFormat.ABGR)
            {
                FrameToBuffer_ABGR(frame, slot);
            }
            else
            {
                FrameToBuffer_New(frame, slot);
            }
        }

        /// <summary>
        /// Trace: mSlotInUse is 0 and OnFrame has filled slot 1. This call sets mSlotInUse to 1,
        /// clears mHasNew and returns slot 1, so the next OnFrame writes slot 0.
        /// </summary>
        public RawFrame TryGetFrame()
        {
            if (mHasNew)
            {
                if (mSlotInUse == 0)
                    mSlotInUse = 1;
                else
                    mSlotInUse = 0;

                // The flag is cleared after the flip, so the writer resumes only once mSlotInUse
                // already points at the slot the reader holds.
                mHasNew = false;
                return mSlot[mSlotInUse];
            }
            return null;
        }

    }
}
