/*
 * Builds a media call on a NativeMediaNetwork. The constructor creates the network and passes it
 * to the base call through Initialize. When no signaling URL is set it uses a LocalNetwork, and
 * otherwise a WebsocketNetwork. On each media event pass it also drains queued audio frames for
 * every connection and raises each batch as a call event. Disposal disposes the network and
 * reports the call to the factory.
 */
using System;
using Braterel.Common;
using Braterel.Net;

using Braterel.Net.Native;

namespace Braterel.Media.Native
{
	/// <summary>
	/// Native implementation of a webrtc call.
	/// </summary>
	public class NativeWebRtcCall : AWebRtcCall
	{
		protected NativeWebRtcCallFactory mFactory;

		public NativeWebRtcCall(NativeWebRtcCallFactory factory, NetworkConfig config = null)
			: base(config)
		{
			mFactory = factory;
			// CreateNetwork is virtual and runs inside this constructor, so a subclass override
			// executes before that subclass's own constructor body.
			Initialize(CreateNetwork());
		}

		protected virtual IMediaNetwork CreateNetwork()
		{
			// An empty array stands in when no ICE servers are configured, so the network never
			// receives null.
			IceServer[] servers = new IceServer[0];
			if (mNetworkConfig.IceServers != null)
			{
				servers = mNetworkConfig.IceServers.ToArray();
			}
			IBasicNetwork network;

			if (String.IsNullOrEmpty(mNetworkConfig.SignalingUrl))
			{
				network = new LocalNetwork();
			}
			else
			{
				network = new WebsocketNetwork(mNetworkConfig.SignalingUrl);
			}
			SignalingConfig signalingConfig = new SignalingConfig(network);
			if (mNetworkConfig.AllowRenegotiation)
			{
				// With renegotiation allowed, signaling stays connected after the call is set up.
				signalingConfig.KeepSignalingAlive = true;
			}
			return new NativeMediaNetwork(signalingConfig, servers, mFactory);
		}

		protected override void HandleMediaEvents()
		{
			base.HandleMediaEvents();

			if(mNetwork != null)
			{
				//Visit all connections
				foreach (var item in mConnectionIds)
				{
					if (mNetwork != null)
					{
						var native_network = mNetwork as NativeMediaNetwork;
						AudioFrames frames = null;
						// Dequeues repeatedly until the network returns null, so every pending
						// batch for this connection is raised in a single pass.
						while((frames = native_network.DequeueAudioFrames(item)) != null)
						{
							CallEventArgs ev = new AudioFramesUpdateEventArgs(item, frames);
							TriggerCallEvent(ev);

							//In case the user calls dispose we need to exit here
							if (IsDisposed)
							{
								return;
							}
						}
					}
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
			{
				if (mNetwork != null)
				{
					mNetwork.Dispose();
				}
				// Cleared after disposing so that later code sees no network, and the factory is
				// notified once.
				mNetwork = null;
				if (mFactory != null)
				{
					mFactory.OnCallDisposed(this);
				}
				mFactory = null;
			}
		}
	}
}
