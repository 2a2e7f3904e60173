/*
 * Wraps a native asynchronous peer connection and forwards the offer, answer, description,
 * candidate, flush and close calls to it unchanged. Update is the pump: it advances the native
 * peer, then drains the peer's queued events and turns each one into a C# event argument chosen by
 * its content type. It invokes the subscribed handlers synchronously on the thread that called
 * Update. Subscriptions are stored in one delegate field, which is updated without locks.
 */
using System;
using System.Collections.Generic;

using WebRtcCSharp;
using Braterel.Net;
using Braterel.Media;
using Braterel.Media.Native;
using System.Threading;
using Braterel.Common;

namespace Braterel.Dwrtc
{
	public class NativeCsPeer : ICsPeer
	{
		AsyncPeerRef mPeer;
		internal NativeCsPeer(AsyncPeerRef peer)
		{
			mPeer = peer;	
		}
		public AsyncPeerRef Internal
		{
			get
			{
				return mPeer;
			}
		}

		/// <summary>
		/// Written only through the compare-exchange loops below. Update reads a single snapshot of
		/// it.
		/// </summary>
		Action<CsPeerEventArgs> mEventHandler;
		public event Action<CsPeerEventArgs> EventTriggered
		{
			add
			{
				// Delegate.Combine builds a new delegate rather than changing the old one, and
				// CompareExchange installs it only if the field still holds the value read. If
				// another thread changed the field in between, the loop retries with the newer
				// value.
				Action<CsPeerEventArgs> prevHandler;
				Action<CsPeerEventArgs> currentHandler = mEventHandler;
				do
				{
					prevHandler = currentHandler;
					var newHandler = Delegate.Combine(prevHandler, value);
					currentHandler = Interlocked.CompareExchange(ref mEventHandler, (Action<CsPeerEventArgs>)newHandler, prevHandler);
				} while (currentHandler != prevHandler);
			}
			remove
			{
				// Same retry pattern as add. Removing the last handler leaves the field null.
				// Removing a handler that was never added returns the same list, so the first
				// exchange succeeds without changing anything.
				Action<CsPeerEventArgs> prevHandler;
				Action<CsPeerEventArgs> currentHandler = mEventHandler;
				do
				{
					prevHandler = currentHandler;
					var newHandler = Delegate.Remove(prevHandler, value);
					currentHandler = Interlocked.CompareExchange(ref mEventHandler, (Action<CsPeerEventArgs>)newHandler, prevHandler);
				} while (currentHandler != prevHandler);
			}
		}

		public void CreateOffer()
		{
			mPeer.CreateOffer();
		}

		public void CreateAnswer()
		{
			mPeer.CreateAnswer();
		}

		public void SetLocalDescription(string jsonsdp)
		{
			mPeer.SetLocalDescription(jsonsdp);
		}

		public void SetRemoteDescription(string jsonsdp)
		{
			mPeer.SetRemoteDescription(jsonsdp);
		}

		public void AddIceCandidate(string jsoncandidate)
		{
			mPeer.AddIceCandidate(jsoncandidate);
		}

		/// <summary>
		/// Events are handled in queue order until DequeueEvent returns null, so every event queued
		/// by then is delivered inside this call.
		/// </summary>
		public void Update()
		{
			mPeer.Update();

			AsyncPeerEventArgs ev;
			while((ev = mPeer.DequeueEvent()) != null)
			{
				//Turn an async event into a sync event
				CsPeerEventType cs_type = (CsPeerEventType)ev.GetEventType();
				// The native event type is cast to CsPeerEventType by numeric value, so both enums
				// must keep matching numbers.
				CsPeerEventArgs csev = null;
				
				var content = ev.GetContentType();

				if(content == AsyncPeerEventContentType.ACET_None)
				{
					csev = new CsPeerEventArgs(cs_type);
				}	
				else if(content == AsyncPeerEventContentType.ACET_String)
				{
					csev = new CsPeerEventStringArgs(cs_type, ev.GetString());
				}
				else if(content == AsyncPeerEventContentType.ACET_MediaStream)
				{
					// Each stream event gets a new NativeCsMediaStream wrapper around the stream
					// carried by that event.
					var cs_stream = new NativeCsMediaStream(ev.GetStream());

					csev = new CsPeerEventMediaStreamArgs(cs_type, cs_stream);
				}
				else if(content == AsyncPeerEventContentType.ACET_DataChannel)
				{
					// Data channel events always use the DataChannel type, whatever native type
					// was reported.
					csev = new CsPeerEventDataChannelArgs(CsPeerEventType.DataChannel, ev.GetDataChannel());
				}
				else
				{
					// Unknown content is logged and the event dropped; handlers never get null.
					SLog.LW("Unexpected event of type " + cs_type + " content " + content + " received. No C# version of this event added yet! Event dropped.");
					// Skips the handler call, so handlers never receive a null argument.
					continue;
				}

				
				//notfiy app/callback
				var handler = mEventHandler;
				// The field was copied to a local first, so a concurrent remove that nulls the
				// field cannot take effect between this check and the call.
				if(handler != null)
					handler(csev);
				else
					SLog.LW("Event of type " + cs_type + " dropped. No event handler set.");
			}
		}

		public void Flush()
		{
			mPeer.Flush();
		}

		public void Close()
		{
			mPeer.Close();
		}

		public void AddLocalStream(ICsMediaStream stream)
		{
			// Only NativeCsMediaStream is accepted. Any other implementation makes the as-cast
			// yield null, and the next line then throws NullReferenceException.
			var nstream = stream as NativeCsMediaStream;
			mPeer.AddLocalStream(nstream.GetInternalStream());  
		}
		
		public string GetLocalDescription()
		{
			string locsdp = mPeer.GetLocalDescription();
			// An empty string from the native side is reported as null.
			if (locsdp == string.Empty) return null; //Local description was not created yet
			else return locsdp;
		}
	}
}
