/*
 * Base wrapper that exposes native AddRef and Release for a reference-counted object. It has no
 * finalizer and refuses to delete an owned native object from C#.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class RefCountInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RefCountInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RefCountInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the throw, so a second Dispose skips the throw, zeroes the
          // handle and suppresses finalization.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void AddRef() {
    WebRtcSwigPINVOKE.RefCountInterface_AddRef(swigCPtr);
  }

  public virtual RefCountReleaseStatus Release() {
    RefCountReleaseStatus ret = (RefCountReleaseStatus)WebRtcSwigPINVOKE.RefCountInterface_Release(swigCPtr);
    return ret;
  }
}

}
