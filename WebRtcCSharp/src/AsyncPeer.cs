/*
 * Drives a native peer connection whose events are read by polling rather than by callbacks.
 * Callers invoke Update and Flush, then call DequeueEvent, which returns an owning event wrapper
 * or null when the native side returns no event. Descriptions and ICE candidates pass in and out
 * as strings. Data channels and local streams are created or attached through reference holders.
 * The class extends the reference-counting wrapper, whose base keeps an upcast pointer of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncPeer : RefCountInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the reference-counting type; this class keeps the
  /// original for its own calls.
  /// </summary>
  internal AsyncPeer(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AsyncPeer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AsyncPeer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncPeer() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only when owned, zeroes the handle so later calls skip the delete, then chains to
    // the base wrapper's Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AsyncPeer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void Update() {
    WebRtcSwigPINVOKE.AsyncPeer_Update(swigCPtr);
  }

  public void Flush() {
    WebRtcSwigPINVOKE.AsyncPeer_Flush(swigCPtr);
  }

  /// <summary>
  /// Values are cast from the native integer, so order matters: Invalid is 0, Initialized 1, and so
  /// on up to Destroyed at 7.
  /// </summary>
  public enum ConnectionState {
    Invalid = 0,
    Initialized,
    Connecting,
    Connected,
    Disconnecting,
    Disconnected,
    Destroying,
    Destroyed
  }

  public ConnectionState GetConnectionState() {
    ConnectionState ret = (ConnectionState)WebRtcSwigPINVOKE.AsyncPeer_GetConnectionState(swigCPtr);
    return ret;
  }

  public void CreateOffer() {
    WebRtcSwigPINVOKE.AsyncPeer_CreateOffer(swigCPtr);
  }

  public void CreateAnswer() {
    WebRtcSwigPINVOKE.AsyncPeer_CreateAnswer(swigCPtr);
  }

  public void SetLocalDescription(string msg) {
    // The description is marshalled as a string; a native error during the call is rethrown here.
    WebRtcSwigPINVOKE.AsyncPeer_SetLocalDescription(swigCPtr, msg);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRemoteDescription(string msg) {
    WebRtcSwigPINVOKE.AsyncPeer_SetRemoteDescription(swigCPtr, msg);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLocalDescription() {
    // Returns the native string without a pending-exception check.
    string ret = WebRtcSwigPINVOKE.AsyncPeer_GetLocalDescription(swigCPtr);
    return ret;
  }

  public void AddIceCandidate(string msg) {
    WebRtcSwigPINVOKE.AsyncPeer_AddIceCandidate(swigCPtr, msg);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public AsyncPeerEventArgs DequeueEvent() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncPeer_DequeueEvent(swigCPtr);
    // Created with ownership true, so the caller must dispose each event or leave it to the
    // finalizer to free the native event.
    AsyncPeerEventArgs ret = (cPtr == IntPtr.Zero) ? null : new AsyncPeerEventArgs(cPtr, true);
    return ret;
  }

  public void Close() {
    WebRtcSwigPINVOKE.AsyncPeer_Close(swigCPtr);
  }

  public void Cleanup() {
    WebRtcSwigPINVOKE.AsyncPeer_Cleanup(swigCPtr);
  }

  public AsyncDataChannelRef CreateDataChannel(string label, DataChannelInit config) {
    // The result is always wrapped, even for a zero pointer, so callers get a holder rather than
    // null; a null config passes a zero pointer.
    AsyncDataChannelRef ret = new AsyncDataChannelRef(WebRtcSwigPINVOKE.AsyncPeer_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config)), true);
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddLocalStream(PollingMediaStreamRef stream) {
    // Overload for a polling stream holder; the next one takes a native media stream reference
    // instead.
    WebRtcSwigPINVOKE.AsyncPeer_AddLocalStream__SWIG_0(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLocalStream(SWIGTYPE_p_rtc__scoped_refptrT_webrtc__MediaStreamInterface_t stream) {
    WebRtcSwigPINVOKE.AsyncPeer_AddLocalStream__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__MediaStreamInterface_t.getCPtr(stream));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLocalStream(PollingMediaStreamRef stream) {
    WebRtcSwigPINVOKE.AsyncPeer_RemoveLocalStream(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
