/*
 * Holds one block of raw audio sample bytes along with its format (bits per sample, sample rate,
 * channel count and frame count), all fixed at construction by internal code and exposed
 * read-only. The Buffer property hands out the stored array itself, so changes made by any holder
 * are seen by all of them.
 */
using System;
using System.Security.Permissions;
using Braterel.Common;
using Braterel.Net;


namespace Braterel.Media.Native
{
	public class AudioFrames : IDisposable
	{
		int mBitsPerSample;
		int mSampleRate;
		uint mNumberOfChannels;
		byte[] mBuffer;
		uint mNumberOfFrames;

		internal AudioFrames(byte[] data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames)
		{
			mBuffer = data;
			mBitsPerSample = bits_per_sample;
			mSampleRate = sample_rate;
			mNumberOfChannels = number_of_channels;
			mNumberOfFrames = number_of_frames;

			
		}

		public int BitsPerSample
		{
			get
			{
				return mBitsPerSample;
			}
		}

		public int SampleRate
		{
			get
			{
				return mSampleRate;
			}
		}

		public uint NumberOfChannels
			
		{
			get
			{
				return mNumberOfChannels;
			}
		}

		public uint NumberOfFrames
			
		{
			get
			{
				return mNumberOfFrames;
			}
		}

		public byte[] Buffer
		{
			get
			{
				return mBuffer;
			}
		}
		
		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls

		/// <summary>
		/// Sets the disposed flag on the first call only. Later calls do nothing, and no buffer or
		/// native resource is released here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
				}

				disposedValue = true;
			}
		}
		

		public void Dispose()
		{
			// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
		}
		#endregion
	}
}
