/*
 * Wraps a native stream pointer and also hands the upcast pointer to its RefCountInterface base,
 * so both layers hold a handle to the same native object.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native stream that a PollingMediaStreamRef holds. Its members are reached through the Ref.
/// </summary>
public class PollingMediaStream : RefCountInterface {
  private HandleRef swigCPtr;

  internal PollingMediaStream(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.PollingMediaStream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PollingMediaStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PollingMediaStream() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base, so it is cleared here before base.Dispose runs, and
  /// the delete happens once through the derived handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PollingMediaStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
