/*
 * Manages a native holder that refers to an AsyncDataChannel. Constructors build an empty holder,
 * one around an existing channel, or a copy of another holder. get, __deref__ and release return
 * the channel as a non-owning wrapper, and swap exchanges contents. The other members mirror
 * AsyncDataChannel through the holder's own entry points, so callers can use the channel without
 * unwrapping it. AddRef and Release reach the reference count directly.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AsyncDataChannelRef : IDisposable {
  /// <summary>
  /// Native pointer to the holder itself, not to the channel it refers to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the holder on Dispose; protected so subclasses can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal AsyncDataChannelRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Every public constructor marks the new holder as owned, so Dispose deletes it.
  /// </summary>
  public AsyncDataChannelRef() : this(WebRtcSwigPINVOKE.new_AsyncDataChannelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null channel passes a zero pointer to the native constructor.
  /// </summary>
  public AsyncDataChannelRef(AsyncDataChannel p) : this(WebRtcSwigPINVOKE.new_AsyncDataChannelRef__SWIG_1(AsyncDataChannel.getCPtr(p)), true) {
  }

  /// <summary>
  /// Only this copy constructor checks for a pending native exception, which is rethrown once the
  /// holder wrapper exists.
  /// </summary>
  public AsyncDataChannelRef(AsyncDataChannelRef r) : this(WebRtcSwigPINVOKE.new_AsyncDataChannelRef__SWIG_2(AsyncDataChannelRef.getCPtr(r)), true) {
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(AsyncDataChannelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncDataChannelRef() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can extend cleanup. The flag is cleared before the delete and the handle
  /// zeroed, which makes repeated calls and the finalizer no-ops.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AsyncDataChannelRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AsyncDataChannel get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannelRef_get(swigCPtr);
    // Each call builds a new non-owning wrapper, so two calls give two managed objects over one
    // native channel, and disposing either deletes nothing.
    AsyncDataChannel ret = (cPtr == IntPtr.Zero) ? null : new AsyncDataChannel(cPtr, false);
    return ret;
  }

  public AsyncDataChannel __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannelRef___deref__(swigCPtr);
    AsyncDataChannel ret = (cPtr == IntPtr.Zero) ? null : new AsyncDataChannel(cPtr, false);
    return ret;
  }

  public AsyncDataChannel release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannelRef_release(swigCPtr);
    // Like get, the result is a non-owning wrapper, and a zero pointer gives null.
    AsyncDataChannel ret = (cPtr == IntPtr.Zero) ? null : new AsyncDataChannel(cPtr, false);
    return ret;
  }

  public void swap(SWIGTYPE_p_p_AsyncDataChannel pp) {
    // Overload that takes a raw pointer-to-pointer rather than another holder.
    WebRtcSwigPINVOKE.AsyncDataChannelRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_AsyncDataChannel.getCPtr(pp));
  }

  public void swap(AsyncDataChannelRef r) {
    // A null r passes a zero pointer; any native error is rethrown after the call.
    WebRtcSwigPINVOKE.AsyncDataChannelRef_swap__SWIG_1(swigCPtr, AsyncDataChannelRef.getCPtr(r));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t mOutputQueue {
    set {
      WebRtcSwigPINVOKE.AsyncDataChannelRef_mOutputQueue_set(swigCPtr, SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannelRef_mOutputQueue_get(swigCPtr);
      // Field access goes through the holder; the wrapper does not own the queue, so disposing it
      // leaves the native field alone.
      SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t mDataChannel {
    set {
      WebRtcSwigPINVOKE.AsyncDataChannelRef_mDataChannel_set(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AsyncDataChannelRef_mDataChannel_get(swigCPtr);
      // Same non-owning rule as mOutputQueue: a zero pointer is returned as null.
      SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t(cPtr, false);
      return ret;
    } 
  }

  public void Init(SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t channel) {
    // The channel reference is passed by pointer; a null argument reaches native code as a zero
    // pointer.
    WebRtcSwigPINVOKE.AsyncDataChannelRef_Init(swigCPtr, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t.getCPtr(channel));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetId() {
    int ret = WebRtcSwigPINVOKE.AsyncDataChannelRef_GetId(swigCPtr);
    return ret;
  }

  public string GetLabel() {
    string ret = WebRtcSwigPINVOKE.AsyncDataChannelRef_GetLabel(swigCPtr);
    return ret;
  }

  public bool IsInitialized() {
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannelRef_IsInitialized(swigCPtr);
    return ret;
  }

  public DataChannelInterface.DataState GetState() {
    // The native integer is cast straight to the enum, so both sides must number the states alike.
    DataChannelInterface.DataState ret = (DataChannelInterface.DataState)WebRtcSwigPINVOKE.AsyncDataChannelRef_GetState(swigCPtr);
    return ret;
  }

  public bool HasMessage() {
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannelRef_HasMessage(swigCPtr);
    return ret;
  }

  public bool DequeueMessage(DataBuffer buffer) {
    bool ret = WebRtcSwigPINVOKE.AsyncDataChannelRef_DequeueMessage(swigCPtr, DataBuffer.getCPtr(buffer));
// The buffer is handed over by pointer, and the native result is returned only after any pending
// exception is rethrown.
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OnStateChange() {
    WebRtcSwigPINVOKE.AsyncDataChannelRef_OnStateChange(swigCPtr);
  }

  public void OnMessage(DataBuffer buffer) {
    WebRtcSwigPINVOKE.AsyncDataChannelRef_OnMessage(swigCPtr, DataBuffer.getCPtr(buffer));
if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnBufferedAmountChange(ulong previous_amount) {
    // previous_amount is passed unchanged as an unsigned 64-bit value.
    WebRtcSwigPINVOKE.AsyncDataChannelRef_OnBufferedAmountChange(swigCPtr, previous_amount);
  }

  public void AddRef() {
    // Works on the native reference count; it is separate from the ownership flag that Dispose
    // uses.
    WebRtcSwigPINVOKE.AsyncDataChannelRef_AddRef(swigCPtr);
  }

  public RefCountReleaseStatus Release() {
    // The native result is cast directly to RefCountReleaseStatus.
    RefCountReleaseStatus ret = (RefCountReleaseStatus)WebRtcSwigPINVOKE.AsyncDataChannelRef_Release(swigCPtr);
    return ret;
  }

}

}
