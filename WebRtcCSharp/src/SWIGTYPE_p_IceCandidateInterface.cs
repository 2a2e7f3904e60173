/*
 * Opaque IceCandidateInterface pointer, kept only to be passed to and from native calls without
 * ever being released.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IceCandidateInterface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IceCandidateInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The subclass constructor starts from a zero handle.
  /// </summary>
  protected SWIGTYPE_p_IceCandidateInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IceCandidateInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
