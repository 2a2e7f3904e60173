namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native reference to a stream whose frames are polled. An empty Ref (get() is null) stands for a stream that could not be created.
/// </summary>
public class PollingMediaStreamRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PollingMediaStreamRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PollingMediaStreamRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PollingMediaStreamRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PollingMediaStreamRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the Ref is empty. The result does not own the native object.
  /// </summary>
  public PollingMediaStream get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PollingMediaStreamRef_get(swigCPtr);
    PollingMediaStream ret = (cPtr == IntPtr.Zero) ? null : new PollingMediaStream(cPtr, false);
    return ret;
  }

  public bool HasVideoTrack() {
    bool ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_HasVideoTrack(swigCPtr);
    return ret;
  }

  public bool HasAudioTrack() {
    bool ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_HasAudioTrack(swigCPtr);
    return ret;
  }

  public bool IsMute() {
    bool ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_IsMute(swigCPtr);
    return ret;
  }

  public void SetMute(bool value) {
    WebRtcSwigPINVOKE.PollingMediaStreamRef_SetMute(swigCPtr, value);
  }

  public uint CalculateByteSize(VideoType type) {
    uint ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_CalculateByteSize(swigCPtr, (int)type);
    return ret;
  }

  /// <summary>
  /// Copies the current frame, converted to type, into buffer. size must not exceed the memory
  /// behind buffer.
  /// </summary>
  public uint GetImageData(VideoType type, IntPtr buffer, uint size) {
    uint ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetImageData(swigCPtr, (int)type, buffer, size);
    return ret;
  }

  /// <summary>
  /// Pins buffer for the native copy. size must not exceed buffer.Length.
  /// </summary>
  public uint GetImageData(VideoType type, byte[] buffer, uint size) {
    unsafe {
      fixed (byte* ptr = buffer) {
        return GetImageData(type, (IntPtr)ptr, size);
      }
    }
  }

  public bool SupportsI420Access() {
    bool ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_SupportsI420Access(swigCPtr);
    return ret;
  }

  public uint GetI420Size() {
    uint ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetI420Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Points into the native frame, valid until FreeCurrentImage.
  /// </summary>
  public IntPtr GetI420Ptr() {
    IntPtr ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetI420Ptr(swigCPtr);
    return ret;
  }

  public bool HasFrame() {
    bool ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_HasFrame(swigCPtr);
    return ret;
  }

  public void FreeCurrentImage() {
    WebRtcSwigPINVOKE.PollingMediaStreamRef_FreeCurrentImage(swigCPtr);
  }

  public int GetWidth() {
    int ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetWidth(swigCPtr);
    return ret;
  }

  public int GetHeight() {
    int ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetHeight(swigCPtr);
    return ret;
  }

  public int GetRotation() {
    int ret = WebRtcSwigPINVOKE.PollingMediaStreamRef_GetRotation(swigCPtr);
    return ret;
  }

  public void SetVolume(double volume) {
    WebRtcSwigPINVOKE.PollingMediaStreamRef_SetVolume(swigCPtr, volume);
  }
}

}
