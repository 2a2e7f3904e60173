using System;

using Braterel.Common;
using WebRtcCSharp;
using Braterel.Net;
using Braterel.Media;
using Braterel.Net.Native;

namespace Braterel.Media.Native
{
	/// <summary>
	/// Class to handle the connection to a signaling server and to create new peer connections to other peers.
	/// </summary>
	/// A network instance provides the following features:
	/// - connect to and manage the connection to a signaling server
	/// - create new peer to peer connections
	/// The network will trigger events related to the signaling server.
	/// Use GetNetworkState to check the connection state to the signaling server.
	/// An IPeer object will be returned and can be handled then.
	public class NativeMediaNetwork : NativeWebRtcNetwork, IMediaNetwork
	{
		protected MediaConfig mConfig;
		protected IInternalMediaStream mLocalMediaStream;

		protected NativeWebRtcCallFactory mCallFactory;

		protected MediaConfigurationState mConfigurationState;
		protected String mConfigurationError;

		/// <summary>
		/// Creates a new native webrtc manager
		/// </summary>
		/// <param name="signalingConfig">Signaling service configuration</param>
		/// <param name="urls">urls of ice servers like stun</param>
		public NativeMediaNetwork(SignalingConfig signalingConfig, IceServer[] urls, NativeWebRtcCallFactory factory)
			: base(signalingConfig, urls, factory.NetworkFactory)
		{
			mCallFactory = factory;

			//Ready for configuration calls
			mConfigurationState = MediaConfigurationState.NoConfiguration;
		}

		/// <summary>
		/// Replaces any existing local stream. The old one is detached from every peer before it is
		/// disposed, so no peer keeps a disposed stream. With neither audio nor video enabled, this
		/// succeeds with no local stream.
		/// </summary>
		public virtual void Configure(MediaConfig config)
		{
			SLog.L("NativeMediaCall.Configure");
			
			mConfig = config;

			mConfigurationState = MediaConfigurationState.InProgress;

			//Remove the previous local media stream
			if(mLocalMediaStream != null)
			{
				// This must run before Dispose and while mLocalMediaStream still points to the old
				// stream, because removal looks up the stream through that field.
				OnLocalStreamRemoval();
				mLocalMediaStream.Dispose();
				mLocalMediaStream = null;
			}

			//Create a new media stream
			bool failed = false;
			if(config.Audio || config.Video)
			{
				mLocalMediaStream = CreateLocalStream(mConfig);
				if(mLocalMediaStream != null)
				{
					//Local stream created
					SLog.L("CreateLocalStream");

					
					//Add this stream to all active peer connections if any
					OnLocalStreamAdded();

				}
				else
				{
					failed = true;
				}
			}

			//Notfiy the caller of the result
			if(failed)
			{
				SLog.L("MediaConfigurationState.Failed");
				mConfigurationState = MediaConfigurationState.Failed;
				mConfigurationError = "Failed to create a local media stream. No audio or video device found that satisfies the given configuration.";
			}
			else
			{
				SLog.L("MediaConfigurationState.Successful");
				mConfigurationState = MediaConfigurationState.Successful;
			}
		}


		/// <summary>
		/// On failure the partly created stream is disposed here, so callers only ever receive a
		/// working stream or null.
		/// </summary>
		private IInternalMediaStream CreateLocalStream(MediaConfig config)
		{
			IInternalMediaStream stream = new InternalMediaStream();

			bool succeeded = stream.Create(Factory, config);

			if(succeeded)
			{
				return stream;
			}
			else
			{
				stream.Dispose();
				return null;
			}
		}

		public IInternalMediaPeer GetConnectedPeer(ConnectionId id)
		{
			IDataPeer value = null;
			bool found = IdToConnection.TryGetValue(id, out value);
			if (found)
			{
				return value as IInternalMediaPeer;
			}
			return null;
		}

		protected virtual void OnLocalStreamAdded()
		{
			//Add the local stream to all exising connections
			foreach (var item in IdToConnection)
			{
				var peer = item.Value as IInternalMediaPeer;
				AddLocalStreamTo(peer);
			}
		}
		/// <summary>
		/// Assumes every connection is an InternalMediaPeer; any other type would make mediaPeer
		/// null and this call would throw.
		/// </summary>
		private void AddLocalStreamTo(IInternalMediaPeer anyMediaPeer)
		{
			var mediaPeer = anyMediaPeer as InternalMediaPeer;
			var inetstream = mLocalMediaStream as InternalMediaStream;
			mediaPeer.AddLocalStream(inetstream);
		}

		protected virtual void OnLocalStreamRemoval()
		{
			//Remove the local stream from all exising connections
			foreach (var item in IdToConnection)
			{	
				var peer = item.Value as IInternalMediaPeer;
				var mediaPeer = peer as InternalMediaPeer;
				var inetstream = mLocalMediaStream as InternalMediaStream;
				mediaPeer.RemoveLocalStream(inetstream);
			}
		}

		/// <summary>
		/// Gets the current state of configuration. If WaitingForConfiguration
		/// the configuration can be set.
		/// </summary>
		/// <returns>The call configuration state.</returns>
		public MediaConfigurationState GetConfigurationState()
		{
			return mConfigurationState;
		}

		/// <summary>
		/// If the call is in MediaConfigurationState.Failed the reason of error will be returnde here.
		/// </summary>
		/// <returns>The configuration error if any. Otherwise null.</returns>
		public string GetConfigurationError()
		{
			return mConfigurationError;
			
		}

		/// <summary>
		/// Reset the current call configuration.
		/// Required for another call after a call was finished.
		/// Call only if all other connections are closed.
		/// </summary>
		public void ResetConfiguration()
		{
			mConfigurationError = null;
			mConfigurationState = MediaConfigurationState.NoConfiguration;
		}

		protected override IDataPeer CreatePeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory)
		{
			if (urls == null)
			{
				throw new ArgumentNullException("urls must not be null");
			}
			bool raw_audio_access = false;
			var native_config = mConfig as NativeMediaConfig;
			if (native_config != null)
			{
				raw_audio_access = native_config.AudioOptions.rawAudioAccess;
			}
			IInternalMediaPeer peer = null;


			// Raw audio access is only logged as unsupported; the peer is still created normally.
			if (raw_audio_access)
			{
				SLog.LE("Raw audio access not supported by PollingMediaPeer");

			}
			
			peer = new InternalMediaPeer(peerId, urls, factory, mConfig);

			//If the connection exists already the video track can be added to the peer.
			//If the media track was not created in GetOrCreateConnection this will fail
			//and must be done when this peer was created 
			if (mLocalMediaStream != null)
			{
				AddLocalStreamTo(peer);
			}
			return peer;
		}

		/// <summary>
		/// INVALID selects the local camera frame; any other id selects that peer's remote frame.
		/// Unknown ids return null.
		/// </summary>
		public virtual IFrame TryGetFrame(ConnectionId id)
		{
			if (id == ConnectionId.INVALID)
			{
				if (mLocalMediaStream != null)
				{
					return mLocalMediaStream.TryGetFrame();
				}
			}
			else
			{
				//Any valid id has to be inside the IdToConnection table
				IDataPeer value = null;
				if (IdToConnection.TryGetValue(id, out value))
				{
					var peer = value as IInternalMediaPeer;
					if (peer != null)
					{
						return peer.TryGetRemoteFrame();
					}
				}
			}
			return null;
		}

		public virtual AudioFrames DequeueAudioFrames(ConnectionId id)
		{
			//Expecting a valid id
			IDataPeer value = null;
			if (IdToConnection.TryGetValue(id, out value))
			{
				var peer = value as IInternalMediaPeer;
				if (peer != null)
				{
					return peer.DequeueRemoteAudioFrames();
				}
			}
			return null;
		}
		
		/// <summary>
		/// A valid id sets that peer's playback volume; INVALID sets the local stream's volume
		/// instead.
		/// </summary>
		public virtual void SetVolume(double volume, ConnectionId id)
		{
			IDataPeer value = null;
			if (IdToConnection.TryGetValue(id, out value))
			{
				var peer = value as IInternalMediaPeer;
				if (peer != null)
				{
					peer.SetVolume(volume);
				}
			}

			if(id == ConnectionId.INVALID)
			{
				if(mLocalMediaStream != null)
				{
					mLocalMediaStream.SetVolume(volume);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Base disposal runs before the local stream is freed, and the factory is told last.
			base.Dispose(disposing);
			if (disposing)
			{
				DisposeLocalStream();
				mCallFactory.OnNetworkDisposed(this);
			}
		}

		private void DisposeLocalStream()
		{
			if (mLocalMediaStream != null)
			{
				mLocalMediaStream.Dispose();
				mLocalMediaStream = null;
			}
		}

		public bool HasAudioTrack(ConnectionId remoteUserId)
		{
			IDataPeer value = null;
			if (IdToConnection.TryGetValue(remoteUserId, out value))
			{
				var peer = value as IInternalMediaPeer;
				if (peer != null)
				{
					return peer.HasAudioTrack();
				}
			}
			return false;
		}

		public bool HasVideoTrack(ConnectionId remoteUserId)
		{
			IDataPeer value = null;
			if (IdToConnection.TryGetValue(remoteUserId, out value))
			{
				var peer = value as IInternalMediaPeer;
				if (peer != null)
				{
					return peer.HasVideoTrack();
				}
			}
			return false;
		}

		public bool IsMute()
		{
			if(mLocalMediaStream == null)
			{
				return true;
			}
			return mLocalMediaStream.IsMute();
		}

		public void SetMute(bool value)
		{
			if (mLocalMediaStream != null)
			{
				mLocalMediaStream.SetMute(value);
			}
		}
	}
}
