namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native reference to the virtual video devices into which the application pushes its own frames.
/// </summary>
public class VideoInputRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoInputRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoInputRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoInputRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoInputRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void AddDevice(string name, int width, int height, int fps) {
    WebRtcSwigPINVOKE.VideoInputRef_AddDevice(swigCPtr, name, width, height, fps);
  }

  /// <summary>
  /// Pins data for the native copy. length must not exceed data.Length.
  /// </summary>
  public bool UpdateFrame(string name, byte[] data, int length, int width, int height, VideoType type, int rotation, bool firstRowIsBottom) {
    unsafe {
      fixed (byte* ptr = data) {
        bool ret = WebRtcSwigPINVOKE.VideoInputRef_UpdateFrame(swigCPtr, name, (IntPtr)ptr, length, width, height, (int)type, rotation, firstRowIsBottom);
        return ret;
      }
    }
  }

  /// <summary>
  /// dataPtr must reference length readable bytes for the length of the call.
  /// </summary>
  public bool UpdateFrame2(string name, IntPtr dataPtr, int length, int width, int height, VideoType type, int rotation, bool firstRowIsBottom) {
    bool ret = WebRtcSwigPINVOKE.VideoInputRef_UpdateFrame2(swigCPtr, name, dataPtr, length, width, height, (int)type, rotation, firstRowIsBottom);
    return ret;
  }

  public void RemoveDevice(string name) {
    WebRtcSwigPINVOKE.VideoInputRef_RemoveDevice(swigCPtr, name);
  }
}

}
