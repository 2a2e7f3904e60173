/*
 * Wraps a native peer pointer and hands its upcast to RefCountInterface too; PollingPeerRef.get()
 * builds these non-owning, so disposing them deletes nothing native.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native peer that a PollingPeerRef holds. Its members are reached through the Ref.
/// </summary>
public class PollingPeer : RefCountInterface {
  private HandleRef swigCPtr;

  internal PollingPeer(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.PollingPeer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PollingPeer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PollingPeer() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle and clearing swigCMemOwn make a repeated call skip the delete; base.Dispose
  /// runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PollingPeer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// PollingPeerRef.GetConnectionState casts the native int to this; values after Invalid count up
  /// from 1.
  /// </summary>
  public enum ConnectionState {
    Invalid = 0,
    Initialized,
    Connecting,
    Connected,
    Disconnecting,
    Disconnected,
    Destroying,
    Destroyed
  }
}

}
