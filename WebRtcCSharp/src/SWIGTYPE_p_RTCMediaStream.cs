/*
 * Opaque RTCMediaStream pointer returned by the factory's CreateMediaStream overloads. It never
 * frees the stream.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_RTCMediaStream {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is dropped, so the true flag those overloads pass changes nothing.
  /// </summary>
  internal SWIGTYPE_p_RTCMediaStream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_RTCMediaStream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_RTCMediaStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
