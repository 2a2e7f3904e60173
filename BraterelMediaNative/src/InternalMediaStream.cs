using System;
using Braterel.Common;
using WebRtcCSharp;
using Braterel.Net;
using Braterel.Media;
using Braterel.Media.Native;
using Braterel.Net.Native;


namespace Braterel.Media.Native
{
	/// <summary>
	/// Wrapper around the native MediaStream. If polling is used, the native object could also be called PollingMediaStream
	/// </summary>
	internal class InternalMediaStream : IInternalMediaStream
	{
		MediaConfig mConfig;

		//This is the native/internal stream object. It will be created with create
		internal PollingMediaStreamRef mStream;

		BufferedFrame mBuffer;

		public InternalMediaStream()
		{

		}

		public PollingMediaStreamRef GetInternalStream()
		{
			return mStream;
		}

		/// <summary>
		/// Returns false and leaves mStream null if the native factory cannot satisfy the config;
		/// the caller is then expected to dispose this object.
		/// </summary>
		public bool Create(NativeWebRtcNetworkFactory factory, MediaConfig config)
		{
			mConfig = config;

			//Convert config
			var constraints = WrapperConverter.ConfigToConstraints(config);
			var options = WrapperConverter.ConfigToAudioOptions(config);

			//Create a polling media stream. This stream will create a video and audio input
			//based on the given configuration.
			mStream = factory.NativeFactory.CreatePollingMediaStream(constraints, options);
			//an empty ref means no stream, e.g. the video device does not exist
			if (mStream == null || mStream.get() == null)
			{
				SLog.LW("CreatePollingMediaStream failed with the given options");
				return false;
			}

			return true;
		}

		public void Dispose()
		{
			if(mStream != null)
			{
				mStream.Dispose();
				mStream = null;
			}
		}

		/// <summary>
		/// With no stream or no audio track this reports muted, so callers never see an unmuted
		/// state with nothing to mute.
		/// </summary>
		public bool IsMute()
		{
			if(mStream == null || (mStream.get() == null) || !mStream.HasAudioTrack())
			{
				return true;
			}
			return mStream.IsMute();
		}

		public void SetMute(bool value)
		{
			if(mStream == null || (mStream.get() == null) || !mStream.HasAudioTrack())
			{
				return;
			}
			mStream.SetMute(value);
		}

		public void SetVolume(double value)
		{
			if(mStream == null || (mStream.get() == null) || !mStream.HasAudioTrack())
			{
				return;
			}
			mStream.SetVolume(value);
		}

		/// <summary>
		/// Access a Video frame. This can either return a copied buffer (Buffered) or an unlocked native buffer (DirectMemory).
		/// </summary>
		/// <returns>The local frame.</returns>
		public IFrame TryGetFrame()
		{
			if(mStream == null || (mStream.get() == null))
			{
				return null;
			}
			//Only try to get a frame if there is a new one
			if(!mStream.HasFrame())
			{
				return null;
			}

			//If the default Buffered frame is used create and return a new buffered frame
			if(mConfig.Format == FramePixelFormat.ABGR)
			{
				//Buffered
				InternalMediaPeer.FrameToBuffer(mStream, ref mBuffer);
				return mBuffer;
			}
			else if(mConfig.Format == FramePixelFormat.I420p)
			{
				//Direct
				return InternalMediaPeer.FrameToi420Buffer(mStream);
			}

			// Any other format yields no frame, even though a new frame is pending.
			return null;
		}
	}
}
