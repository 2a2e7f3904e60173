/*
 * Collects audio handed over by a native RTCAudioCallback into a locked queue that a consumer
 * drains with Dequeue. OnData sizes a byte array from sample width, channel count and frame count,
 * has CopyBuffer fill it, and enqueues an AudioFrames only when the full size was copied. Short
 * copies are logged and dropped. The queue is the only shared state, and both sides lock it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braterel.Common;
using Braterel.Net;
using WebRtcCSharp;
using Braterel.Media;

namespace Braterel.Media.Native
{
    public class AudioFramesBuffer : RTCAudioCallback
    {
        /// <summary>
        /// Guarded by locking on itself. OnData enqueues from the callback and Dequeue removes from
        /// the reader side.
        /// </summary>
        Queue<AudioFrames> mBufferedFrames = new Queue<AudioFrames>();

        public AudioFramesBuffer() : base() { }

        public override void OnData(SWIGTYPE_p_void audio_data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames)
        {
            try
            {
                byte[] buffer = null;
                // Bytes per sample are found first by integer division. For example, 16 bits gives
                // 2; with 2 channels and 480 frames that is 2 * 2 * 480 = 1920 bytes.
                uint requiredSize = (uint)bits_per_sample / 8 * number_of_channels * number_of_frames;

                if (buffer == null || buffer.Length < requiredSize)
                {
                    // buffer is still null here, so every callback allocates a new array and each
                    // queued AudioFrames gets its own.
                    buffer = new byte[requiredSize];
                }
                uint bytesCopied = CopyBuffer(audio_data,
                    bits_per_sample, sample_rate, number_of_channels, number_of_frames,
                    buffer, (uint)buffer.Length);
                if (bytesCopied == requiredSize)
                {
                    lock (mBufferedFrames)
                    {
                        mBufferedFrames.Enqueue(new AudioFrames(buffer,
                             bits_per_sample, sample_rate, number_of_channels, number_of_frames));
                    }
                }
                else
                {
                    SLog.LE("Failed to copy all bytes from the audio buffer. Skipping audio frame. Bytes written: " + bytesCopied);
                }
            }
            catch (System.Exception e)
            {
                //IMPORTANT: The exception must be catched here BACK in the native environment.
                // Otherwise it might stall the whole program.
                SLog.LE("CRITICAL ERROR: Exception during native callback! This can stall the program. Exception" + e);
            }
        }

        /// <summary>
        /// Returns the next audio frames from the queue.
        /// Return null if no frames are in the queue.
        /// </summary>
        /// <returns></returns>
        public AudioFrames Dequeue()
        {
            // Takes the same lock as OnData, so a frame is never removed while another is being
            // enqueued.
            lock (mBufferedFrames)
            {
                if (mBufferedFrames.Count == 0)
                    return null;
                else
                    return mBufferedFrames.Dequeue();
            }
        }
    }
}
