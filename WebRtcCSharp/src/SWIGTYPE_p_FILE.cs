/*
 * Opaque wrapper for a native FILE pointer. It has no Dispose, so nothing here frees or closes it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_FILE {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not stored.
  /// </summary>
  internal SWIGTYPE_p_FILE(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_FILE() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_FILE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
