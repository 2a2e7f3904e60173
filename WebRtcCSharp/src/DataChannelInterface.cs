/*
 * Wraps a native data channel whose base class, RefCountInterface, handles reference counting. The
 * wrapper exposes the channel's configuration, state, traffic counters, observer registration,
 * Close and Send. The constructor gives the base an upcast pointer and keeps the original in its
 * own handle, so the two levels hold separate HandleRefs to the same object. Dispose never deletes
 * the channel from C#: it clears the handles and throws when this wrapper was marked as owner.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class DataChannelInterface : RefCountInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer and cMemoryOwn go to the base constructor, which stores the ownership flag
  /// this class later reads as swigCMemOwn.
  /// </summary>
  internal DataChannelInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.DataChannelInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, the flag is cleared and MethodAccessException is thrown, so
  /// base.Dispose is skipped on that call. A second Dispose then finds ownership false, zeroes the
  /// handle and reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// state() and DataStateString convert between this enum and native ints by value, kConnecting
  /// being 0 through kClosed being 3.
  /// </summary>
  public enum DataState {
    kConnecting,
    kOpen,
    kClosing,
    kClosed
  }

  public static string DataStateString(DataChannelInterface.DataState state) {
    string ret = WebRtcSwigPINVOKE.DataChannelInterface_DataStateString((int)state);
    return ret;
  }

  public virtual void RegisterObserver(DataChannelObserver observer) {
    WebRtcSwigPINVOKE.DataChannelInterface_RegisterObserver(swigCPtr, DataChannelObserver.getCPtr(observer));
  }

  public virtual void UnregisterObserver() {
    WebRtcSwigPINVOKE.DataChannelInterface_UnregisterObserver(swigCPtr);
  }

  public virtual string label() {
    string ret = WebRtcSwigPINVOKE.DataChannelInterface_label(swigCPtr);
    return ret;
  }

  public virtual bool reliable() {
    bool ret = WebRtcSwigPINVOKE.DataChannelInterface_reliable(swigCPtr);
    return ret;
  }

  public virtual bool ordered() {
    bool ret = WebRtcSwigPINVOKE.DataChannelInterface_ordered(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned as ushort, narrower than the int DataChannelInit uses for the same setting.
  /// </summary>
  public virtual ushort maxRetransmitTime() {
    ushort ret = WebRtcSwigPINVOKE.DataChannelInterface_maxRetransmitTime(swigCPtr);
    return ret;
  }

  public virtual ushort maxRetransmits() {
    ushort ret = WebRtcSwigPINVOKE.DataChannelInterface_maxRetransmits(swigCPtr);
    return ret;
  }

  public virtual string protocol() {
    string ret = WebRtcSwigPINVOKE.DataChannelInterface_protocol(swigCPtr);
    return ret;
  }

  public virtual bool negotiated() {
    bool ret = WebRtcSwigPINVOKE.DataChannelInterface_negotiated(swigCPtr);
    return ret;
  }

  public virtual int id() {
    int ret = WebRtcSwigPINVOKE.DataChannelInterface_id(swigCPtr);
    return ret;
  }

  public virtual DataChannelInterface.DataState state() {
    DataChannelInterface.DataState ret = (DataChannelInterface.DataState)WebRtcSwigPINVOKE.DataChannelInterface_state(swigCPtr);
    return ret;
  }

  public virtual uint messages_sent() {
    uint ret = WebRtcSwigPINVOKE.DataChannelInterface_messages_sent(swigCPtr);
    return ret;
  }

  public virtual ulong bytes_sent() {
    ulong ret = WebRtcSwigPINVOKE.DataChannelInterface_bytes_sent(swigCPtr);
    return ret;
  }

  public virtual uint messages_received() {
    uint ret = WebRtcSwigPINVOKE.DataChannelInterface_messages_received(swigCPtr);
    return ret;
  }

  public virtual ulong bytes_received() {
    ulong ret = WebRtcSwigPINVOKE.DataChannelInterface_bytes_received(swigCPtr);
    return ret;
  }

  public virtual ulong buffered_amount() {
    ulong ret = WebRtcSwigPINVOKE.DataChannelInterface_buffered_amount(swigCPtr);
    return ret;
  }

  public virtual void Close() {
    WebRtcSwigPINVOKE.DataChannelInterface_Close(swigCPtr);
  }

  /// <summary>
  /// The bool comes from native Send, but a pending native error is rethrown before it is returned,
  /// so a false result and an exception are separate outcomes.
  /// </summary>
  public virtual bool Send(DataBuffer buffer) {
    bool ret = WebRtcSwigPINVOKE.DataChannelInterface_Send(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
