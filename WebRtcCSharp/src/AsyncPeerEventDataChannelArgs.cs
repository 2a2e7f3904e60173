/*
 * Represents a peer event that carries a data channel. It keeps its own pointer and ownership flag
 * alongside the base event's, and overrides GetDataChannel to read the channel through its own
 * native entry point. Dispose deletes this type's native object first, then lets the base release
 * its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncPeerEventDataChannelArgs : AsyncPeerEventArgs {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer converted by the smart-pointer upcast and is told it owns it;
  /// cMemoryOwn sets only this class's flag.
  /// </summary>
  internal AsyncPeerEventDataChannelArgs(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AsyncPeerEventDataChannelArgs_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null content passes a zero pointer; any native error is rethrown after the wrapper is built.
  /// </summary>
  public AsyncPeerEventDataChannelArgs(AsyncPeerEventType type, AsyncDataChannelRef content) : this(WebRtcSwigPINVOKE.new_AsyncPeerEventDataChannelArgs((int)type, AsyncDataChannelRef.getCPtr(content)), true) {
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(AsyncPeerEventDataChannelArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeerEventDataChannelArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Handles only the derived pointer; base.Dispose, still inside the lock, releases the base
      // pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          WebRtcSwigPINVOKE.delete_AsyncPeerEventDataChannelArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override AsyncDataChannelRef GetDataChannel() {
    // Reads through this type's own entry point, not the base one, and returns an owning holder
    // even for a zero pointer.
    AsyncDataChannelRef ret = new AsyncDataChannelRef(WebRtcSwigPINVOKE.AsyncPeerEventDataChannelArgs_GetDataChannel(swigCPtr), true);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
