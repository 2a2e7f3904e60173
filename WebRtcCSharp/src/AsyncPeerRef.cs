/*
 * Wraps a native AsyncPeerRef and forwards each peer-connection operation to it through
 * WebRtcSwigPINVOKE: offer and answer, descriptions, ICE candidates, data channels, local streams,
 * event polling and reference counting. The native pointer and an ownership flag are set once at
 * construction. Every method passes that pointer back to native code. Dispose or the finalizer
 * deletes the native object only when this wrapper owns it. Calls whose native side can record an
 * error check SWIGPendingException right after returning and rethrow it in C#.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class AsyncPeerRef : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable until each native call
  /// returns; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; every public constructor passes true, and
  /// callers of the internal constructor choose.
  /// </summary>
  protected bool swigCMemOwn;

  internal AsyncPeerRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AsyncPeerRef() : this(WebRtcSwigPINVOKE.new_AsyncPeerRef__SWIG_0(), true) {
  }

  public AsyncPeerRef(AsyncPeer p) : this(WebRtcSwigPINVOKE.new_AsyncPeerRef__SWIG_1(AsyncPeer.getCPtr(p)), true) {
  }

  /// <summary>
  /// The native copy may record an error, which is rethrown only after the chained constructor has
  /// already stored the new pointer.
  /// </summary>
  public AsyncPeerRef(AsyncPeerRef r) : this(WebRtcSwigPINVOKE.new_AsyncPeerRef__SWIG_2(AsyncPeerRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(AsyncPeerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeerRef() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so repeated
  /// calls do nothing further and the object is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AsyncPeerRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned AsyncPeer is built with ownership false, so disposing it never deletes the native
  /// peer; a zero pointer becomes null.
  /// </summary>
  public AsyncPeer get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeerRef_get(swigCPtr);
    AsyncPeer ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeer(cPtr, false);
    return ret;
  }

  public AsyncPeer __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeerRef___deref__(swigCPtr);
    AsyncPeer ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned AsyncPeer is also non-owning, so the C# wrapper never frees what release hands
  /// back.
  /// </summary>
  public AsyncPeer release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeerRef_release(swigCPtr);
    AsyncPeer ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeer(cPtr, false);
    return ret;
  }

  public void swap(SWIGTYPE_p_p_AsyncPeer pp) {
    WebRtcSwigPINVOKE.AsyncPeerRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_AsyncPeer.getCPtr(pp));
  }

  public void swap(AsyncPeerRef r) {
    WebRtcSwigPINVOKE.AsyncPeerRef_swap__SWIG_1(swigCPtr, AsyncPeerRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update() {
    WebRtcSwigPINVOKE.AsyncPeerRef_Update(swigCPtr);
  }

  public void Flush() {
    WebRtcSwigPINVOKE.AsyncPeerRef_Flush(swigCPtr);
  }

  public AsyncPeer.ConnectionState GetConnectionState() {
    // The native int is cast straight to the enum, so the C# member values must match the native
    // enumeration.
    AsyncPeer.ConnectionState ret = (AsyncPeer.ConnectionState)WebRtcSwigPINVOKE.AsyncPeerRef_GetConnectionState(swigCPtr);
    return ret;
  }

  public void CreateOffer() {
    WebRtcSwigPINVOKE.AsyncPeerRef_CreateOffer(swigCPtr);
  }

  public void CreateAnswer() {
    WebRtcSwigPINVOKE.AsyncPeerRef_CreateAnswer(swigCPtr);
  }

  public void SetLocalDescription(string msg) {
    WebRtcSwigPINVOKE.AsyncPeerRef_SetLocalDescription(swigCPtr, msg);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRemoteDescription(string msg) {
    WebRtcSwigPINVOKE.AsyncPeerRef_SetRemoteDescription(swigCPtr, msg);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLocalDescription() {
    string ret = WebRtcSwigPINVOKE.AsyncPeerRef_GetLocalDescription(swigCPtr);
    return ret;
  }

  public void AddIceCandidate(string msg) {
    WebRtcSwigPINVOKE.AsyncPeerRef_AddIceCandidate(swigCPtr, msg);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike get, the event wrapper owns its native object, so disposing or finalizing it deletes
  /// the event; a zero pointer from native code gives null.
  /// </summary>
  public AsyncPeerEventArgs DequeueEvent() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeerRef_DequeueEvent(swigCPtr);
    AsyncPeerEventArgs ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeerEventArgs(cPtr, true);
    return ret;
  }

  public void Close() {
    WebRtcSwigPINVOKE.AsyncPeerRef_Close(swigCPtr);
  }

  public void Cleanup() {
    WebRtcSwigPINVOKE.AsyncPeerRef_Cleanup(swigCPtr);
  }

  /// <summary>
  /// The returned AsyncDataChannelRef owns its native object. It is constructed before the
  /// pending-exception check, so if that check throws, the new wrapper is left to its finalizer.
  /// </summary>
  public AsyncDataChannelRef CreateDataChannel(string label, DataChannelInit config) {
    AsyncDataChannelRef ret = new AsyncDataChannelRef(WebRtcSwigPINVOKE.AsyncPeerRef_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddLocalStream(PollingMediaStreamRef stream) {
    WebRtcSwigPINVOKE.AsyncPeerRef_AddLocalStream__SWIG_0(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLocalStream(SWIGTYPE_p_rtc__scoped_refptrT_webrtc__MediaStreamInterface_t stream) {
    WebRtcSwigPINVOKE.AsyncPeerRef_AddLocalStream__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__MediaStreamInterface_t.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLocalStream(PollingMediaStreamRef stream) {
    WebRtcSwigPINVOKE.AsyncPeerRef_RemoveLocalStream(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRef() {
    WebRtcSwigPINVOKE.AsyncPeerRef_AddRef(swigCPtr);
  }

  /// <summary>
  /// The native status int is cast to RefCountReleaseStatus with no range check.
  /// </summary>
  public RefCountReleaseStatus Release() {
    RefCountReleaseStatus ret = (RefCountReleaseStatus)WebRtcSwigPINVOKE.AsyncPeerRef_Release(swigCPtr);
    return ret;
  }

}

}
