namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native capture format (size, frame interval and fourcc), handed to capturers as they start.
/// </summary>
public class VideoFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The size fields are those of the native base VideoFormatPod, whose pointer is the VideoFormat's own.
  /// </summary>
  public int width {
    get {
      int ret = WebRtcSwigPINVOKE.VideoFormatPod_width_get(swigCPtr);
      return ret;
    } 
  }

  public int height {
    get {
      int ret = WebRtcSwigPINVOKE.VideoFormatPod_height_get(swigCPtr);
      return ret;
    } 
  }

  internal static HandleRef getCPtr(VideoFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoFormat() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
