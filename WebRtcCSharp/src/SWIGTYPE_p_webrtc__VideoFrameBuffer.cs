/*
 * Holds a native pointer as a HandleRef that interop calls can receive; getCPtr returns a zero
 * pointer for a null wrapper.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__VideoFrameBuffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_webrtc__VideoFrameBuffer(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this object keeps the wrapper from being collected while a native
    // call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__VideoFrameBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__VideoFrameBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
