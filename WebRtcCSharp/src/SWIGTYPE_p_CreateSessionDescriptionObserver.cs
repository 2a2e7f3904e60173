/*
 * Opaque holder of a native CreateSessionDescriptionObserver pointer, used to pass it between
 * native calls. Nothing here frees it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CreateSessionDescriptionObserver {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CreateSessionDescriptionObserver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor gives subclasses a zero handle, which getCPtr hands to native code
  /// as null.
  /// </summary>
  protected SWIGTYPE_p_CreateSessionDescriptionObserver() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CreateSessionDescriptionObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
