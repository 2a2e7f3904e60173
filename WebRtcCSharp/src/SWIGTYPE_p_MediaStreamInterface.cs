/*
 * Opaque MediaStreamInterface pointer wrapper. Its HandleRef keeps this object reachable during
 * the native calls that use it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MediaStreamInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is discarded, so this type never deletes the stream.
  /// </summary>
  internal SWIGTYPE_p_MediaStreamInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MediaStreamInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_MediaStreamInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
