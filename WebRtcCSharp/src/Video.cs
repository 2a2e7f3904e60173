/*
 * Wraps pointers to native WebRTC objects so managed code can pass them to the WebRtcSwigPINVOKE
 * entry points. Most classes here only hold a HandleRef and give it back through getCPtr, and they
 * never free the native object. TestVideoCapturer and VideoCapturerFactorySharedPtr also record
 * whether they own their native object, and they release it once through a matching delete call in
 * Dispose or the finalizer. Each TestVideoCapturer method sends its own handle plus its arguments
 * to one native function, so any call must come before Dispose clears that handle.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  /// <summary>
  /// Opaque holder for a native pointer; the classes after it up to TestVideoCapturer follow the
  /// same pattern. It exposes no members of its own and has no Dispose, so the native object's
  /// lifetime is managed elsewhere.
  /// </summary>
  public class SWIGTYPE_p_std__vectorT_cricket__Candidate_t {
    /// <summary>
    /// Pairing the pointer with this wrapper keeps the wrapper reachable for the length of any
    /// native call that receives the HandleRef.
    /// </summary>
    private HandleRef swigCPtr;
  
    /// <summary>
    /// The bool parameter is never read, so every instance is a plain non-owning view of cPtr.
    /// </summary>
    internal SWIGTYPE_p_std__vectorT_cricket__Candidate_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// Gives a derived class a wrapper whose handle starts as the null pointer.
    /// </summary>
    protected SWIGTYPE_p_std__vectorT_cricket__Candidate_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    /// <summary>
    /// A null wrapper maps to a zero pointer, so callers can pass null through to native code
    /// without a null check of their own.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_cricket__Candidate_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  /// <summary>
  /// TestVideoCapturer.GetPreferredFourccs passes this wrapper's pointer straight to its native
  /// call.
  /// </summary>
  public class SWIGTYPE_p_std__vectorT_unsigned_int_t {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_std__vectorT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_std__vectorT_unsigned_int_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_unsigned_int_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  /// <summary>
  /// Only the raw address is held; the wrapper stores no length or buffer size.
  /// </summary>
  public class SWIGTYPE_p_unsigned_char {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_unsigned_char() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__AudioDeviceModule {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__AudioDeviceModule(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__AudioDeviceModule() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__AudioDeviceModule obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__I420Buffer {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__I420Buffer(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__I420Buffer() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__I420Buffer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__IceCandidateInterface {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__IceCandidateInterface(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__IceCandidateInterface() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__IceCandidateInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__MediaConstraintsInterface {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__MediaConstraintsInterface(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__MediaConstraintsInterface() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__MediaConstraintsInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__SessionDescriptionInterface {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__SessionDescriptionInterface(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__SessionDescriptionInterface() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__SessionDescriptionInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__StatsObserver {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__StatsObserver(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__StatsObserver() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__StatsObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  public class SWIGTYPE_p_webrtc__TurnCustomizer {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__TurnCustomizer(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__TurnCustomizer() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__TurnCustomizer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  /// <summary>
  /// Holds a pointer to the rotation value rather than the value itself, so reading it needs a
  /// native call that takes this pointer.
  /// </summary>
  public class SWIGTYPE_p_webrtc__VideoRotation {
    private HandleRef swigCPtr;
  
    internal SWIGTYPE_p_webrtc__VideoRotation(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    protected SWIGTYPE_p_webrtc__VideoRotation() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  
    internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__VideoRotation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  
  /// <summary>Test utility to create test streams with different frame sizes and fps.</summary>
  public class TestVideoCapturer : System.IDisposable {
    /// <summary>
    /// Becomes the zero handle after Dispose; the methods below keep passing it to native code
    /// without checking it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this instance must delete the native object. Example: built through the internal
    /// constructor with cMemoryOwn false, Dispose only clears the handle and leaves the native
    /// capturer alone.
    /// </summary>
    protected bool swigCMemOwn;
  
    internal TestVideoCapturer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// The native object is created here and owned by this wrapper, so Dispose or the finalizer
    /// will delete it.
    /// </summary>
    public TestVideoCapturer() : this(WebRtcSwigPINVOKE.new_TestVideoCapturer(), true) {
    }

    internal static HandleRef getCPtr(TestVideoCapturer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers a caller who never calls Dispose; Dispose then deletes an owned native object from
    /// the finalizer thread.
    /// </summary>
    ~TestVideoCapturer() {
      Dispose();
    }
  
    /// <summary>
    /// The lock makes concurrent Dispose calls take turns, so only the first can see a nonzero
    /// owned handle and delete it.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call, so a repeat Dispose cannot issue a
            // second delete for the same pointer.
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_TestVideoCapturer(swigCPtr);
          }
          // Runs for owned and borrowed handles alike, so later calls on this instance pass a zero
          // pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Also runs when the handle was already zero, so a disposed object is never finalized
        // again.
        GC.SuppressFinalize(this);
      }
    }
  
    /// <summary>
    /// Sends the requested frame size and frame rate to the native capturer in one call; nothing is
    /// checked on the managed side.
    /// </summary>
    public virtual void InitTestMode(int width, int height, int fps) {
      WebRtcSwigPINVOKE.TestVideoCapturer_InitTestMode(swigCPtr, width, height, fps);
    }
  
    public virtual SWIGTYPE_p_cricket__CaptureState Start(VideoFormat capture_format) {
      // The returned state is wrapped with the ownership flag set to true, and capture_format may
      // be null, which reaches native code as a zero pointer.
      SWIGTYPE_p_cricket__CaptureState ret = new SWIGTYPE_p_cricket__CaptureState(WebRtcSwigPINVOKE.TestVideoCapturer_Start(swigCPtr, VideoFormat.getCPtr(capture_format)), true);
      // A native failure does not unwind through the call; it is recorded as pending and rethrown
      // here, after the call returns. Start is the only method in this class that checks for it.
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Forwards one tick to the native capturer; any timing between ticks is up to the caller.
    /// </summary>
    public virtual void OnTick() {
      WebRtcSwigPINVOKE.TestVideoCapturer_OnTick(swigCPtr);
    }
  
    /// <summary>
    /// A separate native entry point from OnTick, so the caller controls when each is invoked.
    /// </summary>
    public virtual void PrepareNextTick() {
      WebRtcSwigPINVOKE.TestVideoCapturer_PrepareNextTick(swigCPtr);
    }
  
    public virtual void Stop() {
      WebRtcSwigPINVOKE.TestVideoCapturer_Stop(swigCPtr);
    }
  
    /// <summary>
    /// The result comes from the native capturer each time; no running state is cached in this
    /// wrapper.
    /// </summary>
    public virtual bool IsRunning() {
      bool ret = WebRtcSwigPINVOKE.TestVideoCapturer_IsRunning(swigCPtr);
      return ret;
    }
  
    public virtual bool IsScreencast() {
      bool ret = WebRtcSwigPINVOKE.TestVideoCapturer_IsScreencast(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Only the vector's pointer crosses the boundary, so any results the native side writes land
    /// in the native vector, not in managed memory. A null argument becomes a zero pointer.
    /// </summary>
    public virtual bool GetPreferredFourccs(SWIGTYPE_p_std__vectorT_unsigned_int_t fourccs) {
      bool ret = WebRtcSwigPINVOKE.TestVideoCapturer_GetPreferredFourccs(swigCPtr, SWIGTYPE_p_std__vectorT_unsigned_int_t.getCPtr(fourccs));
      return ret;
    }
  
  }
/// <summary>
/// Managed handle for a native factory object, with the same ownership and disposal rules as
/// TestVideoCapturer.
/// </summary>
public class VideoCapturerFactorySharedPtr : System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose clears only the managed handle and the native object stays alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal VideoCapturerFactorySharedPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The object is allocated natively and owned by this wrapper, so it is deleted in Dispose.
  /// </summary>
  public VideoCapturerFactorySharedPtr() : this(WebRtcSwigPINVOKE.new_VideoCapturerFactorySharedPtr(), true) {
  }

  internal static HandleRef getCPtr(VideoCapturerFactorySharedPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native object if Dispose was never called.
  /// </summary>
  ~VideoCapturerFactorySharedPtr() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance means only one caller at a time can check and clear the handle, so the
  /// delete below happens at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before this delete call, so Dispose running again cannot delete
          // the same pointer twice.
          WebRtcSwigPINVOKE.delete_VideoCapturerFactorySharedPtr(swigCPtr);
        }
        // After this, getCPtr returns a zero handle for this instance.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
