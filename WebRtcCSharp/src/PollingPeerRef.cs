namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native reference to a peer that is driven by polling: Update and Flush move its work along, and the Has/Dequeue pairs read what arrived.
/// </summary>
public class PollingPeerRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PollingPeerRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PollingPeerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PollingPeerRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PollingPeerRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the Ref is empty. The result does not own the native object.
  /// </summary>
  public PollingPeer get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PollingPeerRef_get(swigCPtr);
    PollingPeer ret = (cPtr == IntPtr.Zero) ? null : new PollingPeer(cPtr, false);
    return ret;
  }

  public void Update() {
    WebRtcSwigPINVOKE.PollingPeerRef_Update(swigCPtr);
  }

  public void Flush() {
    WebRtcSwigPINVOKE.PollingPeerRef_Flush(swigCPtr);
  }

  public PollingPeer.ConnectionState GetConnectionState() {
    PollingPeer.ConnectionState ret = (PollingPeer.ConnectionState)WebRtcSwigPINVOKE.PollingPeerRef_GetConnectionState(swigCPtr);
    return ret;
  }

  public bool HasSignalingMessage() {
    bool ret = WebRtcSwigPINVOKE.PollingPeerRef_HasSignalingMessage(swigCPtr);
    return ret;
  }

  public string DequeueSignalingMessage() {
    string ret = WebRtcSwigPINVOKE.PollingPeerRef_DequeueSignalingMessage(swigCPtr);
    return ret;
  }

  public void AddSignalingMessage(string msg) {
    WebRtcSwigPINVOKE.PollingPeerRef_AddSignalingMessage(swigCPtr, msg);
  }

  public bool HasSignalingError() {
    bool ret = WebRtcSwigPINVOKE.PollingPeerRef_HasSignalingError(swigCPtr);
    return ret;
  }

  public string DequeueSignalingError() {
    string ret = WebRtcSwigPINVOKE.PollingPeerRef_DequeueSignalingError(swigCPtr);
    return ret;
  }

  public void CreateOffer() {
    WebRtcSwigPINVOKE.PollingPeerRef_CreateOffer(swigCPtr);
  }

  public void CreateAnswer() {
    WebRtcSwigPINVOKE.PollingPeerRef_CreateAnswer(swigCPtr);
  }

  public void Close() {
    WebRtcSwigPINVOKE.PollingPeerRef_Close(swigCPtr);
  }

  public void Cleanup() {
    WebRtcSwigPINVOKE.PollingPeerRef_Cleanup(swigCPtr);
  }

  public int CountOpenedDataChannels() {
    int ret = WebRtcSwigPINVOKE.PollingPeerRef_CountOpenedDataChannels(swigCPtr);
    return ret;
  }

  public bool HasDataChannelMessage() {
    bool ret = WebRtcSwigPINVOKE.PollingPeerRef_HasDataChannelMessage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the channel id into id and the message into buffer. Returns false if nothing was
  /// queued.
  /// </summary>
  public bool DequeueDataChannelMessage(ref int id, CopyOnWriteBuffer buffer) {
    bool ret = WebRtcSwigPINVOKE.PollingPeerRef_DequeueDataChannelMessage(swigCPtr, ref id, CopyOnWriteBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends length bytes of data, starting at offset, on the channel with that id.
  /// </summary>
  public bool Send(int id, byte[] data, uint offset, uint length) {
    bool ret = WebRtcSwigPINVOKE.PollingPeerRef_Send(swigCPtr, id, data, offset, length);
    return ret;
  }

  public void CreateDataChannel(string label, DataChannelInit init) {
    WebRtcSwigPINVOKE.PollingPeerRef_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(init));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDataChannelLabel(int id) {
    string ret = WebRtcSwigPINVOKE.PollingPeerRef_GetDataChannelLabel(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// Always returns a Ref, which is empty (get() is null) while no remote stream has arrived.
  /// </summary>
  public PollingMediaStreamRef GetRemoteStream() {
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.PollingPeerRef_GetRemoteStream(swigCPtr), true);
    return ret;
  }

  public void AddLocalStream(PollingMediaStreamRef stream) {
    WebRtcSwigPINVOKE.PollingPeerRef_AddLocalStream(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLocalStream(PollingMediaStreamRef stream) {
    WebRtcSwigPINVOKE.PollingPeerRef_RemoveLocalStream(swigCPtr, PollingMediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
