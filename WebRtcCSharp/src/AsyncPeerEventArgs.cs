/*
 * Holds a native peer event: its type, the kind of content it carries, and an accessor for each
 * content kind. The content getters are virtual so the string, data channel and media stream
 * subclasses can replace them with their own native entry points. Ownership is tracked in
 * swigCMemOwnBase, leaving subclasses free to keep a separate flag for their own pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncPeerEventArgs : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the base pointer only; subclass Dispose methods clear their own flag and
  /// then call this class's Dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  internal AsyncPeerEventArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The event type goes to native code as its int value, and the new event is owned.
  /// </summary>
  public AsyncPeerEventArgs(AsyncPeerEventType type) : this(WebRtcSwigPINVOKE.new_AsyncPeerEventArgs((int)type), true) {
  }

  internal static HandleRef getCPtr(AsyncPeerEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeerEventArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    // Deletes the base native object only when owned; zeroing the handle makes repeated calls safe
    // from a double delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          WebRtcSwigPINVOKE.delete_AsyncPeerEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AsyncPeerEventType GetEventType() {
    // The native integer is cast to AsyncPeerEventType, after any pending native exception is
    // rethrown.
    AsyncPeerEventType ret = (AsyncPeerEventType)WebRtcSwigPINVOKE.AsyncPeerEventArgs_GetEventType(swigCPtr);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AsyncPeerEventContentType GetContentType() {
    AsyncPeerEventContentType ret = (AsyncPeerEventContentType)WebRtcSwigPINVOKE.AsyncPeerEventArgs_GetContentType(swigCPtr);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PollingMediaStreamRef GetStream() {
    // Always returns an owning holder, even when the native pointer is zero, so callers never
    // receive null here.
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.AsyncPeerEventArgs_GetStream(swigCPtr), true);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AsyncDataChannelRef GetDataChannel() {
    // Same as GetStream: the holder is owned and never null, whatever the native side returns.
    AsyncDataChannelRef ret = new AsyncDataChannelRef(WebRtcSwigPINVOKE.AsyncPeerEventArgs_GetDataChannel(swigCPtr), true);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetString() {
    string ret = WebRtcSwigPINVOKE.AsyncPeerEventArgs_GetString(swigCPtr);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
