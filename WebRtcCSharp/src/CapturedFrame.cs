/*
 * Exposes a native captured-video-frame object to managed code through a stored handle, with each
 * property getter and setter forwarding to a native accessor in WebRtcSwigPINVOKE. The ownership
 * flag set at construction decides whether Dispose or the finalizer deletes the native object.
 * After disposal the handle is zeroed, so later accessor calls pass a null pointer. The rotation
 * accessors rethrow any exception left pending by the native call.
 */
namespace WebRtcCSharp {

public class CapturedFrame : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call; reset to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so that a repeated Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CapturedFrame(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native code receives a null pointer instead of a
  /// managed null dereference.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CapturedFrame obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CapturedFrame() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes concurrent Dispose calls so the handle is checked and cleared only once.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_CapturedFrame(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Allocates a new native frame and takes ownership of it.
  /// </summary>
  public CapturedFrame() : this(WebRtcSwigPINVOKE.new_CapturedFrame(), true) {
  }

  /// <summary>
  /// Native code writes the size through the pointer wrapped by size; the bool comes back from the
  /// native call.
  /// </summary>
  public bool GetDataSize(SWIGTYPE_p_unsigned_int size) {
    return WebRtcSwigPINVOKE.CapturedFrame_GetDataSize(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(size));
  }

  public int width {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_width_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_width_get(swigCPtr);
    } 
  }

  public int height {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_height_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_height_get(swigCPtr);
    } 
  }

  public uint fourcc {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_fourcc_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_fourcc_get(swigCPtr);
    } 
  }

  public uint pixel_width {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_pixel_width_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_pixel_width_get(swigCPtr);
    } 
  }

  public uint pixel_height {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_pixel_height_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_pixel_height_get(swigCPtr);
    } 
  }

  public long time_stamp {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_time_stamp_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_time_stamp_get(swigCPtr);
    } 
  }

  public uint data_size {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_data_size_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.CapturedFrame_data_size_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_webrtc__VideoRotation rotation {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_rotation_set(swigCPtr, SWIGTYPE_p_webrtc__VideoRotation.getCPtr(value));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned wrapper owns its native rotation value and deletes it when disposed.
      SWIGTYPE_p_webrtc__VideoRotation ret = new SWIGTYPE_p_webrtc__VideoRotation(WebRtcSwigPINVOKE.CapturedFrame_rotation_get(swigCPtr), true);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_void data {
    set {
      WebRtcSwigPINVOKE.CapturedFrame_data_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = WebRtcSwigPINVOKE.CapturedFrame_data_get(swigCPtr);
      // A null native pointer yields null; otherwise the wrapper does not own the memory, so
      // disposing it leaves the frame data in place.
      SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Both constants are read from native code once, when the class is initialized.
  /// </summary>
  public static readonly uint kFrameHeaderSize = WebRtcSwigPINVOKE.CapturedFrame_kFrameHeaderSize_get();
  public static readonly uint kUnknownDataSize = WebRtcSwigPINVOKE.CapturedFrame_kUnknownDataSize_get();
}

}
