/*
 * Holds a handle to a native list of ICE servers and frees that list on Dispose or finalization
 * when it owns the memory.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native list of ICE servers. Add copies the server into the list.
/// </summary>
public class IceServers : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IceServers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IceServers obj) {
    // A null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IceServers() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle is cleared after the first call, so repeated calls and the finalizer free
      // native memory at most once, and only when this object owns it.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IceServers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(PeerConnectionInterface.IceServer x) {
    WebRtcSwigPINVOKE.IceServers_Add(swigCPtr, PeerConnectionInterface.IceServer.getCPtr(x));
    // An exception raised during the native call is rethrown here.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
