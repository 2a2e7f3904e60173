namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Static helpers of the native library. Instances are never created from managed code.
/// </summary>
public class WebRtcWrap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WebRtcWrap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WebRtcWrap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WebRtcWrap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_WebRtcWrap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Copies the first length bytes of buffer into data. length must not exceed either size.
  /// </summary>
  public static void Copy(CopyOnWriteBuffer buffer, byte[] data, uint length) {
    WebRtcSwigPINVOKE.WebRtcWrap_Copy__SWIG_0(CopyOnWriteBuffer.getCPtr(buffer), data, length);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
