/*
 * Wraps a native pointer for round trips through native calls, without ownership or cleanup.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived classes start with a zero pointer and no owner object.
  /// </summary>
  protected SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__queueT_webrtc__DataBuffer_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
