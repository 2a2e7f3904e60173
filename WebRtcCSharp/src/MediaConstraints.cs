/*
 * Holds a pointer to a native constraints record and writes each setting straight into it through
 * a P/Invoke call, so the managed object keeps no copy of any value. A caller creates one, sets
 * the wanted properties and passes it on, as the low-level peer test does with CreateStream.
 * Dispose frees the native record only when this object owns it, and the finalizer runs the same
 * path.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Asks for audio, video and the video device, size and frame rate of a new stream. The fields
/// live in native memory.
/// </summary>
public class MediaConstraints : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record; the internal constructor lets a wrapper
  /// borrow a pointer without owning it.
  /// </summary>
  protected bool swigCMemOwn;

  internal MediaConstraints(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MediaConstraints() : this(WebRtcSwigPINVOKE.new_MediaConstraints(), true) {
  }

  internal static HandleRef getCPtr(MediaConstraints obj) {
    // A null wrapper maps to a zero handle, so native calls are given IntPtr.Zero instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaConstraints() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle zeroed after it, so a second
          // Dispose, such as the finalizer after an explicit call, does nothing.
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_MediaConstraints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every property has only a setter, so no value can be read back from managed code.
  /// </summary>
  public bool audio {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_audio_set(swigCPtr, value);
    } 
  }

  public bool video {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_video_set(swigCPtr, value);
    } 
  }

  public string videoDeviceName {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_videoDeviceName_set(swigCPtr, value);
    } 
  }

  public int idealWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_idealWidth_set(swigCPtr, value);
    } 
  }

  public int idealHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_idealHeight_set(swigCPtr, value);
    } 
  }

  public int minWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_minWidth_set(swigCPtr, value);
    } 
  }

  public int minHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_minHeight_set(swigCPtr, value);
    } 
  }

  public int maxWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_maxWidth_set(swigCPtr, value);
    } 
  }

  public int maxHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_maxHeight_set(swigCPtr, value);
    } 
  }

  public int idealFrameRate {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_idealFrameRate_set(swigCPtr, value);
    } 
  }

  public int maxFrameRate {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_maxFrameRate_set(swigCPtr, value);
    } 
  }

  public int minFrameRate {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_minFrameRate_set(swigCPtr, value);
    } 
  }

}

}
