using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Braterel.Media;
using Braterel.Net;

namespace Braterel.Tests
{
    /// <summary>
    /// A call with the events it raised, as the example joins calls and factory.
    /// </summary>
    public class TestCall
    {
        public readonly ICall Call;
        public readonly List<CallEventArgs> Events = new List<CallEventArgs>();

        public TestCall(ICallFactory factory, NetworkConfig config, MediaConfig media = null)
        {
            Call = factory.Create(config ?? new NetworkConfig());
            Call.CallEvent += (sender, e) => Events.Add(e);
            Call.Configure(media ?? new MediaConfig { Audio = true, Video = false });
        }

        public T Find<T>(CallEventType type) where T : CallEventArgs
        {
            return (T)Events.Find(e => e.Type == type);
        }

        public bool Has(CallEventType type)
        {
            return Events.Exists(e => e.Type == type);
        }

        public ConnectionId Remote
        {
            get { return Find<CallAcceptedEventArgs>(CallEventType.CallAccepted).ConnectionId; }
        }

        /// <summary>
        /// Updates the calls until the condition holds; false after the time limit.
        /// </summary>
        public static bool Pump(Func<bool> until, params TestCall[] calls)
        {
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(15))
            {
                foreach (var call in calls)
                {
                    if (!((Braterel.Media.AWebRtcCall)call.Call).IsDisposed)
                        call.Call.Update();
                }
                if (until())
                    return true;
                Thread.Sleep(5);
            }
            return false;
        }

        /// <summary>
        /// One call listens on the address, the other calls it once it waits; true when both
        /// accepted.
        /// </summary>
        public static bool Connect(TestCall listener, TestCall caller, string address)
        {
            listener.Call.Listen(address);
            if (!Pump(() => listener.Has(CallEventType.WaitForIncomingCall), listener))
                return false;
            caller.Call.Call(address);
            return Pump(() => listener.Has(CallEventType.CallAccepted) && caller.Has(CallEventType.CallAccepted), listener, caller);
        }
    }
}
