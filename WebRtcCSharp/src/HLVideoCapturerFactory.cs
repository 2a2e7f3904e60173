/*
 * Exposes a native video capturer factory to C#: it lists device names and creates
 * HLCustomVideoCapturer wrappers for a device name. As with the capturer, the public constructor
 * connects delegates for whichever of GetVideoDevices and Create a subclass overrides.
 * SwigDirectorGetVideoDevices and SwigDirectorCreate turn the C# results back into raw native
 * pointers for the native caller. The nested InternalVideoCaptureFactory is a separate native
 * object with the same two operations, returning an opaque capturer pointer instead, plus an
 * mExternal field that refers to an HLVideoCapturerFactory.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class HLVideoCapturerFactory : IDisposable {
  internal HLVideoCapturerFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HLVideoCapturerFactory() : this(WebRtcSwigPINVOKE.new_HLVideoCapturerFactory(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(HLVideoCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLVideoCapturerFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    // Deletes the native object only when this wrapper owns it, then zeroes the handle. Repeated
    // calls, including the finalizer after an explicit Dispose, therefore do nothing more.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_HLVideoCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual StringVector GetVideoDevices() {
    // The returned vector is wrapped as owned, so disposing it deletes the native vector.
    StringVector ret = new StringVector(WebRtcSwigPINVOKE.HLVideoCapturerFactory_GetVideoDevices(swigCPtr), true);
    return ret;
  }

  public virtual HLCustomVideoCapturer Create(string deviceName) {
    IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_Create(swigCPtr, deviceName);
    // A zero pointer yields null. Otherwise the capturer is wrapped without ownership, so
    // disposing it never deletes the native capturer.
    HLCustomVideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new HLCustomVideoCapturer(cPtr, false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public class InternalVideoCaptureFactory : IDisposable {
    internal InternalVideoCaptureFactory(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Unlike the outer class, this type connects no delegates, so its methods go straight to
    /// native code.
    /// </summary>
    public InternalVideoCaptureFactory() : this(WebRtcSwigPINVOKE.new_HLVideoCapturerFactory_InternalVideoCaptureFactory(), true) {
    }

    internal static HandleRef getCPtr(InternalVideoCaptureFactory obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~InternalVideoCaptureFactory() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_HLVideoCapturerFactory_InternalVideoCaptureFactory(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public StringVector GetVideoDevices() {
      StringVector ret = new StringVector(WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices(swigCPtr), true);
      return ret;
    }

    public SWIGTYPE_p_cricket__VideoCapturer Create(string deviceName) {
      IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_Create(swigCPtr, deviceName);
      SWIGTYPE_p_cricket__VideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cricket__VideoCapturer(cPtr, false);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public HLVideoCapturerFactory mExternal {
      set {
        // A null value stores a zero pointer.
        WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set(swigCPtr, HLVideoCapturerFactory.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get(swigCPtr);
        // Each get builds a new non-owning wrapper, so two reads return different C# objects for
        // the same native factory.
        HLVideoCapturerFactory ret = (cPtr == IntPtr.Zero) ? null : new HLVideoCapturerFactory(cPtr, false);
        return ret;
      } 
    }

    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  }

  public delegate IntPtr SwigDelegateHLVideoCapturerFactory_0();
  public delegate IntPtr SwigDelegateHLVideoCapturerFactory_1(string deviceName);

  private SwigDelegateHLVideoCapturerFactory_0 swigDelegate0;
  private SwigDelegateHLVideoCapturerFactory_1 swigDelegate1;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetVideoDevices", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHLVideoCapturerFactory_0(SwigDirectorGetVideoDevices);
    if (SwigDerivedClassHasMethod("Create", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHLVideoCapturerFactory_1(SwigDirectorCreate);
    WebRtcSwigPINVOKE.HLVideoCapturerFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(HLVideoCapturerFactory)));
    return hasDerived;
  }

  private IntPtr SwigDirectorGetVideoDevices() {
    // Only the raw pointer goes back to native code. A null result from an override becomes a zero
    // pointer through getCPtr.
    return StringVector.getCPtr(GetVideoDevices()).Handle;
  }

  private IntPtr SwigDirectorCreate(string deviceName) {
    // A null capturer from an override likewise becomes a zero pointer.
    return HLCustomVideoCapturer.getCPtr(Create(deviceName)).Handle;
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private static Type[] swigMethodTypes0 = new Type[] { };
  /// <summary>
  /// Parameter type lists for GetVideoDevices() and Create(string), so that reflection finds
  /// exactly those overloads.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
}

}
