/*
 * Holds the settings for creating a data channel and is passed by handle to
 * AsyncPeerRef.CreateDataChannel. Each property reads or writes one native field directly, with no
 * validation in C#. Only protocol, the one string property, checks for a pending native exception,
 * on both get and set. Ownership and Dispose behave as in the other owning wrappers.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class DataChannelInit : IDisposable {
  /// <summary>
  /// Handle passed to every native accessor; after Dispose it is zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataChannelInit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public DataChannelInit() : this(WebRtcSwigPINVOKE.new_DataChannelInit(), true) {
  }

  internal static HandleRef getCPtr(DataChannelInit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataChannelInit() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_DataChannelInit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool reliable {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_reliable_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.DataChannelInit_reliable_get(swigCPtr);
      return ret;
    } 
  }

  public bool ordered {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_ordered_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.DataChannelInit_ordered_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as int here, while DataChannelInterface reports this setting and maxRetransmits as
  /// ushort.
  /// </summary>
  public int maxRetransmitTime {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_maxRetransmitTime_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.DataChannelInit_maxRetransmitTime_get(swigCPtr);
      return ret;
    } 
  }

  public int maxRetransmits {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_maxRetransmits_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.DataChannelInit_maxRetransmits_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String marshalling can record a native error, so both accessors rethrow it right after the
  /// call.
  /// </summary>
  public string protocol {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_protocol_set(swigCPtr, value);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = WebRtcSwigPINVOKE.DataChannelInit_protocol_get(swigCPtr);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool negotiated {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_negotiated_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.DataChannelInit_negotiated_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed straight through as int; no range is enforced in C#.
  /// </summary>
  public int id {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_id_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.DataChannelInit_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
