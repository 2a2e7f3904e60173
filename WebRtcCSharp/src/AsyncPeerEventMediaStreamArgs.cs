/*
 * Represents a peer event that carries a media stream. It keeps its own pointer and ownership flag
 * alongside the base event's, and overrides GetStream to read the stream through its own native
 * entry point. Dispose deletes this type's native object first, then lets the base release its
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncPeerEventMediaStreamArgs : AsyncPeerEventArgs {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the smart-pointer upcast pointer and is told it owns it; cMemoryOwn sets
  /// only this class's flag.
  /// </summary>
  internal AsyncPeerEventMediaStreamArgs(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AsyncPeerEventMediaStreamArgs_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null content passes a zero pointer; a native error is rethrown once construction has
  /// finished.
  /// </summary>
  public AsyncPeerEventMediaStreamArgs(AsyncPeerEventType type, PollingMediaStreamRef content) : this(WebRtcSwigPINVOKE.new_AsyncPeerEventMediaStreamArgs((int)type, PollingMediaStreamRef.getCPtr(content)), true) {
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(AsyncPeerEventMediaStreamArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeerEventMediaStreamArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Only the derived pointer is released here; the base call that follows handles the upcast
      // pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          WebRtcSwigPINVOKE.delete_AsyncPeerEventMediaStreamArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override PollingMediaStreamRef GetStream() {
    // Uses this type's own entry point and always returns an owning holder, even for a zero
    // pointer.
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.AsyncPeerEventMediaStreamArgs_GetStream(swigCPtr), true);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
