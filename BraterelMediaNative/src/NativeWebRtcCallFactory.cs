/*
 * Builds calls, media networks, peers and polling media streams on one native WebRTC network
 * factory, which the constructor creates and initializes before anything else. Calls from Create
 * and networks from CreateMediaNetwork are kept in lists, as are video capturer factories passed
 * to AddVideoCapturerFactory, so Dispose can tear them down. OnCallDisposed and OnNetworkDisposed
 * drop entries from those lists. Device queries and global speaker settings pass straight through
 * to the native factory. Dispose frees the owned objects first and the network factory last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braterel.Net.Native;
using Braterel.Common;
using Braterel.Net;
using WebRtcCSharp;
using Braterel.Dwrtc;

namespace Braterel.Media.Native
{
    public class NativeWebRtcCallFactory : ICallFactory, IDisposable
    {
        public static readonly string LOGTAG = "NativeWebRtcCallFactory";

        NativeWebRtcNetworkFactory mNetworkFactory;
        NativeVideoInput mVideoInput;

        /// <summary>
        /// These lists hold only objects created or added through this factory; entries leave
        /// through the OnCallDisposed or OnNetworkDisposed callbacks, or when Dispose clears the
        /// lists.
        /// </summary>
        protected List<NativeWebRtcCall> mCalls = new List<NativeWebRtcCall>();
        protected List<NativeMediaNetwork> mNetworks = new List<NativeMediaNetwork>();
        protected List<HLVideoCapturerFactory> mVideoFactories = new List<HLVideoCapturerFactory>();

        public NativeWebRtcCallFactory()
        {
            mNetworkFactory = new Braterel.Net.Native.NativeWebRtcNetworkFactory();
            //Initialize network factory first
            mNetworkFactory.Initialize();
        }

        public NativeWebRtcNetworkFactory NetworkFactory
        {
            get { return mNetworkFactory; }
        }

        public NativeVideoInput VideoInput
        {
            get
            {
                // Created lazily on first read. Initialize is called again here as a guard. If it
                // returns false, or the factory is already gone after Dispose, the getter returns
                // null and tries again on the next read.
                if(mVideoInput == null)
                {
                    if(mNetworkFactory != null && mNetworkFactory.Initialize())
                    {
                        mVideoInput = new NativeVideoInput( mNetworkFactory.NativeFactory.GetVideoInput());
                    }
                    
                }
                return mVideoInput;
            }
        }

        public string[] GetVideoDevices()
        {
            return mNetworkFactory.NativeFactory.GetVideoDevices().ToArray();
        }
     
        public virtual ICall Create(NetworkConfig config)
        {
            // Tracked so Dispose can dispose it; OnCallDisposed removes it from the list again.
            NativeWebRtcCall call = new NativeWebRtcCall(this, config);
            mCalls.Add(call);
            return call;
        }

        public virtual IMediaNetwork CreateMediaNetwork(NetworkConfig config)
        {
            // The signaling URL is reached through a websocket network, and KeepSignalingAlive
            // follows AllowRenegotiation.
            var signalingConfig = new SignalingConfig(new WebsocketNetwork(config.SignalingUrl));
            signalingConfig.KeepSignalingAlive = config.AllowRenegotiation;
            return CreateMediaNetwork(signalingConfig, config.IceServers.ToArray());
        }
        
        public virtual IMediaNetwork CreateMediaNetwork(SignalingConfig conf, IceServer[] iceServers)
        {
            // Tracked like calls; OnNetworkDisposed removes it again.
            NativeMediaNetwork network = new NativeMediaNetwork(conf, iceServers, this);
            mNetworks.Add(network);
            return network;
        }

        public virtual ICsPeer CreatePeer(PeerConnectionInterface.RTCConfiguration config)
        {
            var apr = mNetworkFactory.NativeFactory.CreateAsyncPeer(config);
            // Null is returned when the native factory gives no handle or an empty one, so callers
            // must check the result; CreateStream below follows the same rule.
            if(apr != null && apr.get() != null)
            {
                return new NativeCsPeer(apr);
            }
            return null;
        }

        public virtual Braterel.Dwrtc.ICsMediaStream CreateStream(MediaConstraints constraints)
        {
            var psr =  mNetworkFactory.NativeFactory.CreatePollingMediaStream(constraints);
            if(psr != null && psr.get() != null)
            {
                return new NativeCsMediaStream(psr);
            }
            return null;
        }

        public virtual void AddVideoCapturerFactory(HLVideoCapturerFactory factory)
        {
            // Registered with the native factory and also kept here, so this factory takes over
            // disposing it in Dispose.
            mNetworkFactory.NativeFactory.AddVideoCaptureFactory(factory);
            mVideoFactories.Add(factory);
        }

         internal protected virtual void OnCallDisposed(NativeWebRtcCall call)
        {
            mCalls.Remove(call);
        }
        internal protected virtual void OnNetworkDisposed(NativeMediaNetwork network)
        {
            mNetworks.Remove(network);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Dispose(false) does nothing.
            if (disposing)
            {
                SLog.L("Disposing call factory. Cleaning up calls.", NativeWebRtcCallFactory.LOGTAG);
                //Dispose each call
                foreach (var call in mCalls.ToArray())
                {
                    call.Dispose();
                }
                mCalls.Clear();
                foreach (var network in mNetworks.ToArray())
                {
                    network.Dispose();
                }
                mNetworks.Clear();
                foreach (var fac in mVideoFactories.ToArray())
                {
                    fac.Dispose();
                }
                mVideoFactories.Clear();
                if (mVideoInput != null)
                {
                    mVideoInput.Dispose();
                }
                mVideoInput = null;
                // The network factory goes last, after everything built on it. It is then null, so
                // NetworkFactory returns null and the pass-through methods below need a factory
                // that has not been disposed.
                if (mNetworkFactory != null)
                {
                    mNetworkFactory.Dispose();
                    mNetworkFactory = null;
                }
                SLog.L("call factory disposed.", NativeWebRtcCallFactory.LOGTAG);
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        
        public bool CanSelectVideoDevice()
        {
            return true;
        }

        public void SetGlobalSpeakerMute(bool mute)
        {
            this.NetworkFactory.NativeFactory.SetGlobalSpeakerMute(mute);
        }

        public bool GetGlobalSpeakerMute()
        {
            return this.NetworkFactory.NativeFactory.GetGlobalSpeakerMute();
        }

        public bool HasGlobalSpeakerMute()
        {
            return this.NetworkFactory.NativeFactory.HasGlobalSpeakerMute();
        }
        
        public bool GetLoudspeakerStatus()
        {
            return this.NetworkFactory.NativeFactory.GetLoudspeakerStatus();
        }

        public void SetLoudspeakerStatus(bool value)
        {
            this.NetworkFactory.NativeFactory.SetLoudspeakerStatus(value);
        }
    }
}
