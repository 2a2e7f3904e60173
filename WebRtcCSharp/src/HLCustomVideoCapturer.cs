/*
 * Wraps a native video capturer behind a handle and lets a C# subclass take over its Start and
 * Stop. The public constructor creates and owns the native object. SwigDirectorConnect then checks
 * by reflection which of the two methods the runtime type overrides, and gives native code a
 * delegate for each so native calls reach the override. SetFormat and UpdateFrame2 only forward to
 * native code.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class HLCustomVideoCapturer : IDisposable {
  internal HLCustomVideoCapturer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HLCustomVideoCapturer() : this(WebRtcSwigPINVOKE.new_HLCustomVideoCapturer(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(HLCustomVideoCapturer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLCustomVideoCapturer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_HLCustomVideoCapturer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void SetFormat(VideoFormat format) {
    WebRtcSwigPINVOKE.HLCustomVideoCapturer_SetFormat(swigCPtr, VideoFormat.getCPtr(format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Start(VideoFormat capture_format) {
    // An override in a subclass selects the explicit native entry, otherwise the ordinary one.
    // Errors raised natively come back as a pending exception, which is rethrown below.
    bool ret = (SwigDerivedClassHasMethod("Start", swigMethodTypes0)) ? WebRtcSwigPINVOKE.HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer(swigCPtr, VideoFormat.getCPtr(capture_format)) : WebRtcSwigPINVOKE.HLCustomVideoCapturer_Start(swigCPtr, VideoFormat.getCPtr(capture_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Stop() {
    if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1)) WebRtcSwigPINVOKE.HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer(swigCPtr); else WebRtcSwigPINVOKE.HLCustomVideoCapturer_Stop(swigCPtr);
  }

  /// <summary>
  /// The enum travels as its int value. Unlike SetFormat and Start, this call checks for no pending
  /// native exception.
  /// </summary>
  public void UpdateFrame2(VideoType type, IntPtr ptr, uint byteLength, int width, int height, int rotation, bool firstRowIsBottom) {
    WebRtcSwigPINVOKE.HLCustomVideoCapturer_UpdateFrame2(swigCPtr, (int)type, ptr, byteLength, width, height, rotation, firstRowIsBottom);
  }

  public delegate bool SwigDelegateHLCustomVideoCapturer_0(IntPtr capture_format);
  public delegate void SwigDelegateHLCustomVideoCapturer_1();

  /// <summary>
  /// Kept in fields so the delegates stay reachable while native code holds them. A field stays
  /// null when its method is not overridden, and null is what gets registered.
  /// </summary>
  private SwigDelegateHLCustomVideoCapturer_0 swigDelegate0;
  private SwigDelegateHLCustomVideoCapturer_1 swigDelegate1;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHLCustomVideoCapturer_0(SwigDirectorStart);
    if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHLCustomVideoCapturer_1(SwigDirectorStop);
    WebRtcSwigPINVOKE.HLCustomVideoCapturer_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method found on the runtime type is declared in a subclass only if it is overridden. For
    // a plain HLCustomVideoCapturer it is declared on this class itself, so the result is false.
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(HLCustomVideoCapturer)));
    return hasDerived;
  }

  private bool SwigDirectorStart(IntPtr capture_format) {
    // The native format is wrapped without ownership, so this wrapper never deletes memory that
    // native code still holds.
    return Start(new VideoFormat(capture_format, false));
  }

  private void SwigDirectorStop() {
    Stop();
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(VideoFormat) };
  private static Type[] swigMethodTypes1 = new Type[] { };
}

}
