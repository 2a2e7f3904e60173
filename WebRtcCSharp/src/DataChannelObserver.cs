/*
 * Wraps a native data channel observer whose three callbacks each forward to native code.
 * Instances come only from the internal constructor. There is no finalizer, so the handle is
 * cleared only by an explicit Dispose.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class DataChannelObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataChannelObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// As in DataChannelInterface, an owning wrapper clears its flag and throws instead of deleting;
  /// a non-owning one just zeroes the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void OnStateChange() {
    WebRtcSwigPINVOKE.DataChannelObserver_OnStateChange(swigCPtr);
  }

  /// <summary>
  /// The buffer is passed by handle, null as a zero pointer, and a pending native error is rethrown
  /// after the call.
  /// </summary>
  public virtual void OnMessage(DataBuffer buffer) {
    WebRtcSwigPINVOKE.DataChannelObserver_OnMessage(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnBufferedAmountChange(ulong previous_amount) {
    WebRtcSwigPINVOKE.DataChannelObserver_OnBufferedAmountChange(swigCPtr, previous_amount);
  }

}

}
