/*
 * Represents a peer event whose content is a string. It keeps its own pointer and ownership flag
 * alongside the base event's, and overrides GetString to read through its own native entry point.
 * Cast turns a base event into this type on the native side. Dispose deletes this type's native
 * object first, then chains to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncPeerEventStringArgs : AsyncPeerEventArgs {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the smart-pointer upcast pointer and is told it owns it; cMemoryOwn affects
  /// only the derived flag.
  /// </summary>
  internal AsyncPeerEventStringArgs(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AsyncPeerEventStringArgs_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The content string is marshalled on the call, and any native error is rethrown after
  /// construction.
  /// </summary>
  public AsyncPeerEventStringArgs(AsyncPeerEventType type, string content) : this(WebRtcSwigPINVOKE.new_AsyncPeerEventStringArgs((int)type, content), true) {
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(AsyncPeerEventStringArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeerEventStringArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          WebRtcSwigPINVOKE.delete_AsyncPeerEventStringArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string GetString() {
    // Reads through this type's own entry point; a pending native exception is rethrown before the
    // string is returned.
    string ret = WebRtcSwigPINVOKE.AsyncPeerEventStringArgs_GetString(swigCPtr);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AsyncPeerEventStringArgs Cast(AsyncPeerEventArgs bs) {
    // A null bs passes a zero pointer. When the native side returns zero the result is null;
    // otherwise it is a new owning wrapper, separate from bs.
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeerEventStringArgs_Cast(AsyncPeerEventArgs.getCPtr(bs));
    AsyncPeerEventStringArgs ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeerEventStringArgs(cPtr, true);
    return ret;
  }

}

}
