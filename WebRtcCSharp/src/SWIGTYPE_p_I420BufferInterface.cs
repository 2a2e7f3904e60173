/*
 * Opaque I420BufferInterface pointer holder. getCPtr turns a null wrapper into a zero handle for
 * native calls.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_I420BufferInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool argument has no effect on lifetime.
  /// </summary>
  internal SWIGTYPE_p_I420BufferInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_I420BufferInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_I420BufferInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
