/*
 * Opaque MediaStreamTrackInterface pointer holder with no lifetime handling of its own.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MediaStreamTrackInterface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_MediaStreamTrackInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MediaStreamTrackInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_MediaStreamTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
