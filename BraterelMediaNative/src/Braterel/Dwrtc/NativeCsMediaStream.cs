using System;
using Braterel.Media.Native;
using WebRtcCSharp;
using Braterel.Media;
using Braterel.Common;
using Braterel.Net.Native;

namespace Braterel.Dwrtc
{
	internal class NativeCsMediaStream : ICsMediaStream
	{

		//This is the native/internal stream object. It will be created with create
		PollingMediaStreamRef mStream;
		/// <summary>
		/// Created empty; mStream stays null until Create succeeds, and TryGetFrame returns null
		/// until then.
		/// </summary>
		public NativeCsMediaStream()
		{

		}
		public NativeCsMediaStream(PollingMediaStreamRef stream)
		{
			mStream = stream;
		}

		public PollingMediaStreamRef GetInternalStream()
		{
			return mStream;
		}

		public bool Create(NativeWebRtcNetworkFactory factory, MediaConfig config)
		{
			//Convert config
			var constraints = WrapperConverter.ConfigToConstraints(config);
			var options = WrapperConverter.ConfigToAudioOptions(config);

			//Create a polling media stream. This stream will create a video and audio input
			//based on the given configuration.
			mStream = factory.NativeFactory.CreatePollingMediaStream(constraints, options);
			if(mStream == null)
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
				mStream = null;
			}
		}

		/// <summary>
		/// Volume is ignored for this stream type.
		/// </summary>
		public void SetVolume(double value)
		{
		}

		BufferedFrame mBuffer;
		/// <summary>
		/// Always copies into one reused ABGR buffer, whatever format the config asks for. The
		/// returned frame is overwritten on the next call.
		/// </summary>
		public IFrame TryGetFrame()
		{
			if (mStream == null || (mStream.get() == null))
			{
				return null;
			}
			//Only try to get a frame if there is a new one
			if (mStream.HasFrame() == false)
			{
				return null;
			}

			InternalMediaPeer.FrameToBuffer(mStream, ref mBuffer);
			return mBuffer;
		}
	}
}
