/*
 * Holds an opaque native pointer as a HandleRef so it can be passed to unmanaged calls.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class SWIGTYPE_p_AudioParameters {
  private HandleRef swigCPtr;

  internal  SWIGTYPE_p_AudioParameters(IntPtr cPtr, bool futureUse) {
    // Using this as the wrapper keeps this object alive until an unmanaged call that receives the
    // handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_AudioParameters() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_AudioParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
