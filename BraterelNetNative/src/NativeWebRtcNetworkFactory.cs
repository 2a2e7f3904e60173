using System;
using WebRtcCSharp;
using Braterel.Common;

namespace Braterel.Net.Native
{
    /// <summary>
    /// Owns the native peer connection factory that every network, peer and stream is made with.
    /// </summary>
    public class NativeWebRtcNetworkFactory : IDisposable
    {
        public static readonly string LOGTAG = "NativeWebRtcNetworkFactory";

        private RTCPeerConnectionFactoryRef mFactory;
        private bool mIsInitialized;

        public RTCPeerConnectionFactoryRef NativeFactory { get { return mFactory; } }

        /// <summary>
        /// Starts the native engine on the first call; later calls only tell whether it runs.
        /// </summary>
        public bool Initialize()
        {
            if (mFactory == null)
            {
                mFactory = RTCPeerConnectionFactory.Create();
                mIsInitialized = mFactory.Initialize();
                SLog.L("Native factory initialized: " + mIsInitialized, LOGTAG);
            }
            return mIsInitialized;
        }

        public void Dispose()
        {
            if (mFactory != null)
            {
                mFactory.Dispose();
                mFactory = null;
                mIsInitialized = false;
            }
        }
    }
}
