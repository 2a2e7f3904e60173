/*
 * Wraps a native capturer factory interface with three overridable operations: listing device
 * names, creating an opaque capturer for a device, and creating a video track source from a device
 * name and media constraints. The public constructor registers a delegate for each operation a
 * subclass overrides. The SwigDirector methods wrap the native arguments, call the virtual method
 * and return the raw pointer of the result. Only CreateTrackSource switches to an explicit native
 * entry when it is overridden, while GetVideoDevices and Create call the same entry either way.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class IVideoCapturerFactory : IDisposable {
  internal IVideoCapturerFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IVideoCapturerFactory() : this(WebRtcSwigPINVOKE.new_IVideoCapturerFactory(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IVideoCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVideoCapturerFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IVideoCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual StringVector GetVideoDevices() {
    StringVector ret = new StringVector(WebRtcSwigPINVOKE.IVideoCapturerFactory_GetVideoDevices(swigCPtr), true);
    return ret;
  }

  public virtual SWIGTYPE_p_cricket__VideoCapturer Create(string deviceName) {
    IntPtr cPtr = WebRtcSwigPINVOKE.IVideoCapturerFactory_Create(swigCPtr, deviceName);
    // A zero pointer becomes null; otherwise the wrapper does not own the capturer.
    SWIGTYPE_p_cricket__VideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cricket__VideoCapturer(cPtr, false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoTrackSourceInterface_t CreateTrackSource(string deviceName, MediaConstraints constraints) {
    // The returned smart pointer is wrapped as owned. When a subclass overrides CreateTrackSource,
    // the explicit native entry is called; otherwise the ordinary one is.
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoTrackSourceInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoTrackSourceInterface_t((SwigDerivedClassHasMethod("CreateTrackSource", swigMethodTypes2)) ? WebRtcSwigPINVOKE.IVideoCapturerFactory_CreateTrackSourceSwigExplicitIVideoCapturerFactory(swigCPtr, deviceName, MediaConstraints.getCPtr(constraints)) : WebRtcSwigPINVOKE.IVideoCapturerFactory_CreateTrackSource(swigCPtr, deviceName, MediaConstraints.getCPtr(constraints)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate IntPtr SwigDelegateIVideoCapturerFactory_0();
  public delegate IntPtr SwigDelegateIVideoCapturerFactory_1(string deviceName);
  /// <summary>
  /// Native code passes the constraints as a raw pointer, which SwigDirectorCreateTrackSource
  /// wraps.
  /// </summary>
  public delegate IntPtr SwigDelegateIVideoCapturerFactory_2(string deviceName, IntPtr constraints);

  private SwigDelegateIVideoCapturerFactory_0 swigDelegate0;
  private SwigDelegateIVideoCapturerFactory_1 swigDelegate1;
  private SwigDelegateIVideoCapturerFactory_2 swigDelegate2;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetVideoDevices", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIVideoCapturerFactory_0(SwigDirectorGetVideoDevices);
    if (SwigDerivedClassHasMethod("Create", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIVideoCapturerFactory_1(SwigDirectorCreate);
    if (SwigDerivedClassHasMethod("CreateTrackSource", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIVideoCapturerFactory_2(SwigDirectorCreateTrackSource);
    // Methods that are not overridden pass a null delegate.
    WebRtcSwigPINVOKE.IVideoCapturerFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method with these parameter types is declared in a subclass, that is,
    // overridden.
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(IVideoCapturerFactory)));
    return hasDerived;
  }

  private IntPtr SwigDirectorGetVideoDevices() {
    return StringVector.getCPtr(GetVideoDevices()).Handle;
  }

  private IntPtr SwigDirectorCreate(string deviceName) {
    return SWIGTYPE_p_cricket__VideoCapturer.getCPtr(Create(deviceName)).Handle;
  }

  private IntPtr SwigDirectorCreateTrackSource(string deviceName, IntPtr constraints) {
    // The constraints are wrapped without ownership, so this wrapper never frees the caller's
    // native object.
    return SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoTrackSourceInterface_t.getCPtr(CreateTrackSource(deviceName, new MediaConstraints(constraints, false))).Handle;
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
  /// <summary>
  /// Parameter type lists matching GetVideoDevices(), Create(string) and CreateTrackSource(string,
  /// MediaConstraints), so that reflection picks those overloads.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(MediaConstraints) };
}

}
