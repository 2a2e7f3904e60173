/*
 * Exposes a native data channel object to managed code. Each method passes the stored native
 * pointer to a P/Invoke entry point and returns the result as is. Calls that can fail on the
 * native side check for a pending exception afterwards and rethrow it. The class extends the data
 * channel observer wrapper, so OnStateChange and OnMessage are overrides that route into the
 * native implementation. Init hands the native object a channel reference, and callers poll with
 * HasMessage and DequeueMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncDataChannel : DataChannelObserver {
  /// <summary>
  /// Pointer to the native object as this derived type; the base wrapper keeps its own upcast
  /// pointer, which may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the observer type, while this class keeps the
  /// original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal AsyncDataChannel(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AsyncDataChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AsyncDataChannel obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncDataChannel() {
    Dispose();
  }

  public override void Dispose() {
    // Locked so an explicit Dispose and the finalizer cannot both delete. The ownership flag is
    // cleared before the delete and the handle zeroed after it, so a second call does nothing;
    // base.Dispose then releases the base wrapper's own handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AsyncDataChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t mOutputQueue {
    set {
      WebRtcSwigPINVOKE.AsyncDataChannel_mOutputQueue_set(swigCPtr, SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannel_mOutputQueue_get(swigCPtr);
      // The returned wrapper is created with ownership false, so disposing it never frees the
      // native field; a zero pointer yields null.
      SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t mDataChannel {
    set {
      WebRtcSwigPINVOKE.AsyncDataChannel_mDataChannel_set(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannel_mDataChannel_get(swigCPtr);
      SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t(cPtr, false);
      return ret;
    } 
  }

  public void Init(SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t channel) {
    WebRtcSwigPINVOKE.AsyncDataChannel_Init(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t.getCPtr(channel));
// A native error is recorded as a pending exception during the call and rethrown here, once
// control is back in managed code.
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetId() {
    int ret = WebRtcSwigPINVOKE.AsyncDataChannel_GetId(swigCPtr);
    return ret;
  }

  public string GetLabel() {
    string ret = WebRtcSwigPINVOKE.AsyncDataChannel_GetLabel(swigCPtr);
    return ret;
  }

  public bool IsInitialized() {
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannel_IsInitialized(swigCPtr);
    return ret;
  }

  public DataChannelInterface.DataState GetState() {
    DataChannelInterface.DataState ret = (DataChannelInterface.DataState)WebRtcSwigPINVOKE.AsyncDataChannel_GetState(swigCPtr);
    return ret;
  }

  public bool HasMessage() {
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannel_HasMessage(swigCPtr);
    return ret;
  }

  public bool DequeueMessage(DataBuffer buffer) {
    // The buffer goes over by its native pointer, so native code works on the caller's DataBuffer
    // object, not on a copy.
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannel_DequeueMessage(swigCPtr, DataBuffer.getCPtr(buffer));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnStateChange() {
    // A call made from managed code is forwarded into the native handler rather than handled here.
    WebRtcSwigPINVOKE.AsyncDataChannel_OnStateChange(swigCPtr);
  }

  public override void OnMessage(DataBuffer buffer) {
    WebRtcSwigPINVOKE.AsyncDataChannel_OnMessage(swigCPtr, DataBuffer.getCPtr(buffer));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
