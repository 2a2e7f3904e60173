using System;
using Braterel.Common;
using Braterel.Net;
using Braterel.Media;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
	/// <summary>
	/// This class is the native implementation of a connection to another computer with audio/video/datachannel.
	/// </summary>
	internal class InternalMediaPeer : InternalDataPeer, IInternalMediaPeer
	{
		BufferedFrame mBuffer;
		MediaConfig mConfig;

		public InternalMediaPeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory, MediaConfig config)
			: base(peerId, urls, factory)
		{
			mConfig = config;
		}

		public void AddLocalStream(IInternalMediaStream istream)
		{
			var stream = istream as InternalMediaStream;
			mPeer.AddLocalStream(stream.GetInternalStream());
		}
		public void RemoveLocalStream(IInternalMediaStream istream)
		{
			var stream = istream as InternalMediaStream;
			mPeer.RemoveLocalStream(stream.GetInternalStream());
		}

		/// <summary>
		/// Remote audio frames are not delivered by this peer type, so this always returns null.
		/// </summary>
		public AudioFrames DequeueRemoteAudioFrames()
		{
			return null;
		}

		public bool HasAudioTrack()
		{
			if(mPeer == null)
			{
				return false;
			}
			var remote = mPeer.GetRemoteStream();
			if(remote == null || remote.get() == null)
			{
				return false;
			}
			return remote.HasAudioTrack();
		}

		public bool HasVideoTrack()
		{
			if (mPeer == null)
			{
				return false;
			}
			var remote = mPeer.GetRemoteStream();
			if (remote == null || remote.get() == null)
			{
				return false;
			}
			return remote.HasVideoTrack();
		}

		public void SetVolume(double volume)
		{
			// Unlike the Has*Track methods, this does not check mPeer for null.
			var remote = mPeer.GetRemoteStream();
			if (!(remote == null || remote.get() == null))
			{
				remote.SetVolume(volume);
			}
		}

		/// <summary>
		/// Access a Video frame. This can either return a copied buffer (Buffered) or an unlocked native buffer (DirectMemory).
		/// </summary>
		/// <returns>The frame.</returns>
		public IFrame TryGetRemoteFrame()
		{
			var remote = mPeer.GetRemoteStream();
			if(remote == null || remote.get() == null)
			{
				return null;
			}
			//Only try to get a frame if there is a new one
			if(remote.HasFrame() == false)
			{
				return null;
			}

			//If the default Buffered frame is used create and return a new buffered frame
			if(mConfig.Format == FramePixelFormat.I420p)
			{
				//Direct
				return FrameToi420Buffer(remote);
			}
			else if(mConfig.Format == FramePixelFormat.ABGR)
			{
				//Buffered
				FrameToBuffer(remote, ref mBuffer);
				return mBuffer;
			}
			return null;
		}

		/// <summary>
		/// Returns null if the native stream cannot expose I420 memory. The frame is then not freed
		/// here.
		/// </summary>
		public static IFrame FrameToi420Buffer(PollingMediaStreamRef stream)
		{
			if(stream.SupportsI420Access() == true)
			{
				return new DirectMemoryFrame(stream);
			}
			else
			{
				return null;
			}
		}

		public static void FrameToBuffer(PollingMediaStreamRef stream, ref BufferedFrame buffer)
		{
			//Get a frame
			VideoType type = VideoType.kABGR;
			int width = stream.GetWidth(); //Frame width
			int height = stream.GetHeight(); //Frame height

			//If the buffer cannot be used create a new one
			VideoType copyFormat = type;
			//The buffer size is calculated via ARGB which has the same size as ABGR
			if(copyFormat == VideoType.kABGR)
			{
				copyFormat = VideoType.kARGB;
			}
			uint bufferSize = stream.CalculateByteSize(copyFormat);
			// The buffer is reallocated only when the size changes, so steady-state polling does
			// not allocate.
			if (buffer == null || buffer.Width != width || buffer.Height != height
				|| buffer.Buffer == null || buffer.Buffer.LongLength != bufferSize)
			{
				byte[] buf = new byte[(int)bufferSize];
				buffer = new BufferedFrame(buf, width, height, Braterel.Media.FramePixelFormat.ABGR, stream.GetRotation(), true);
			}
			else
			{
				buffer.Rotation = stream.GetRotation();
			}

			//Copy from the native buffer to our managed memory. Thats one copy too much but its fast enough for most cases
			stream.GetImageData(type, buffer.Buffer, (uint)buffer.Buffer.Length);

			// Frees the native image after the copy so that the next frame can arrive.
			stream.FreeCurrentImage();
		}
	}
}
