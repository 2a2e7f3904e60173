/*
 * Wraps a native ref object that holds an RTCPeerConnectionFactory and forwards its calls through
 * WebRtcSwigPINVOKE with the stored handle. Each instance either owns its native ref, so Dispose
 * or the finalizer deletes it once, or only borrows it. Create, CreatePollingPeer,
 * CreateAsyncPeer, GetVideoDevices, GetVideoInput and GetThreads return wrappers built with
 * ownership. get, __deref__, release, GetSignalingThread and GetAudioDeviceModule return wrappers
 * that never delete what they point to. Many calls check right after returning for an exception
 * recorded on the native side and rethrow it in C#.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class RTCPeerConnectionFactoryRef : IDisposable {
  /// <summary>
  /// The native pointer sits in a HandleRef, so this wrapper cannot be collected while a native
  /// call that receives it is still running. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructors and the methods that receive pointers from native code all end here.
  /// cMemoryOwn decides whether Dispose deletes.
  /// </summary>
  internal RTCPeerConnectionFactoryRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native ref, owned by this wrapper.
  /// </summary>
  public RTCPeerConnectionFactoryRef() : this(WebRtcSwigPINVOKE.new_RTCPeerConnectionFactoryRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native ref around p. A null p is sent as a zero pointer, because getCPtr maps
  /// null to IntPtr.Zero.
  /// </summary>
  public RTCPeerConnectionFactoryRef(RTCPeerConnectionFactory p) : this(WebRtcSwigPINVOKE.new_RTCPeerConnectionFactoryRef__SWIG_1(RTCPeerConnectionFactory.getCPtr(p)), true) {
  }

  /// <summary>
  /// Makes a separate native ref from r, owned by this wrapper. A recorded native error is thrown
  /// only after the base constructor has stored the handle.
  /// </summary>
  public RTCPeerConnectionFactoryRef(RTCPeerConnectionFactoryRef r) : this(WebRtcSwigPINVOKE.new_RTCPeerConnectionFactoryRef__SWIG_2(RTCPeerConnectionFactoryRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
  /// call failing in C#.
  /// </summary>
  internal static HandleRef getCPtr(RTCPeerConnectionFactoryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer uses the same Dispose, so an owning wrapper that was never disposed still
  /// deletes its native object when it is collected.
  /// </summary>
  ~RTCPeerConnectionFactoryRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCPeerConnectionFactoryRef(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing. Any later method call passes a
        // zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even for non-owning wrappers, since nothing is left for the
      // finalizer to release.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the native pointer is zero. Otherwise it returns a factory wrapper built
  /// without ownership, so disposing it never deletes the factory.
  /// </summary>
  public RTCPeerConnectionFactory get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_get(swigCPtr);
    RTCPeerConnectionFactory ret = (cPtr == IntPtr.Zero) ? null : new RTCPeerConnectionFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps its result the same way as get: without ownership, and null on a zero pointer.
  /// </summary>
  public RTCPeerConnectionFactory __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef___deref__(swigCPtr);
    RTCPeerConnectionFactory ret = (cPtr == IntPtr.Zero) ? null : new RTCPeerConnectionFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The factory handed back is wrapped without ownership, so nothing in C# deletes it through this
  /// wrapper.
  /// </summary>
  public RTCPeerConnectionFactory release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_release(swigCPtr);
    RTCPeerConnectionFactory ret = (cPtr == IntPtr.Zero) ? null : new RTCPeerConnectionFactory(cPtr, false);
    return ret;
  }

  public void swap(SWIGTYPE_p_p_RTCPeerConnectionFactory pp) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_RTCPeerConnectionFactory.getCPtr(pp));
  }

  /// <summary>
  /// Exchanges contents with r natively. A null r arrives as a zero pointer, and a recorded native
  /// error is thrown here.
  /// </summary>
  public void swap(RTCPeerConnectionFactoryRef r) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_swap__SWIG_1(swigCPtr, RTCPeerConnectionFactoryRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call receives this wrapper's handle. The new ref is owned by the returned wrapper
  /// and is deleted when that wrapper is disposed.
  /// </summary>
  public RTCPeerConnectionFactoryRef Create() {
    RTCPeerConnectionFactoryRef ret = new RTCPeerConnectionFactoryRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_Create(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This overload checks for a pending native exception. The HLVideoCapturerFactory overload below
  /// does not.
  /// </summary>
  public void AddVideoCaptureFactory(VideoCapturerFactorySharedPtr factory) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_0(swigCPtr, VideoCapturerFactorySharedPtr.getCPtr(factory));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddVideoCaptureFactory(HLVideoCapturerFactory factory) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_1(swigCPtr, HLVideoCapturerFactory.getCPtr(factory));
  }

  public bool IsInitialized() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_IsInitialized(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged. A false value is not turned into an exception, so the
  /// caller must check it.
  /// </summary>
  public bool Initialize() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_Initialize(swigCPtr);
    return ret;
  }

  public void ForceDummyAudio(bool doDummyAudio) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_ForceDummyAudio(swigCPtr, doDummyAudio);
  }

  public void SetGlobalSpeakerMute(bool value) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_SetGlobalSpeakerMute(swigCPtr, value);
  }

  public bool GetGlobalSpeakerMute() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetGlobalSpeakerMute(swigCPtr);
    return ret;
  }

  public bool HasGlobalSpeakerMute() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_HasGlobalSpeakerMute(swigCPtr);
    return ret;
  }

  public void SetLoudspeakerStatus(bool value) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_SetLoudspeakerStatus(swigCPtr, value);
  }

  public bool GetLoudspeakerStatus() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetLoudspeakerStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. The pending-exception check runs after the wrapper is built,
  /// so a recorded native error replaces the return value.
  /// </summary>
  public SWIGTYPE_p_RTCPeerConnection CreatePeerConnection(PeerConnectionInterface.RTCConfiguration configuration) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreatePeerConnection(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration));
    SWIGTYPE_p_RTCPeerConnection ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCPeerConnection(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no zero check here, unlike CreatePeerConnection. An owning PollingPeerRef is returned
  /// whenever no native error is pending.
  /// </summary>
  public PollingPeerRef CreatePollingPeer(PeerConnectionInterface.RTCConfiguration configuration) {
    PollingPeerRef ret = new PollingPeerRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreatePollingPeer(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the CreatePollingPeer pattern but yields an owning AsyncPeerRef.
  /// </summary>
  public AsyncPeerRef CreateAsyncPeer(PeerConnectionInterface.RTCConfiguration configuration) {
    AsyncPeerRef ret = new AsyncPeerRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreateAsyncPeer(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDebugDeviceInfo() {
    string ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetDebugDeviceInfo(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SWIGTYPE_p_RTCMediaStream ignores the ownership flag and has no Dispose, so the returned
  /// wrapper never frees the stream. Null is returned for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_RTCMediaStream CreateMediaStream(MediaConstraints constraints) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_0(swigCPtr, MediaConstraints.getCPtr(constraints));
    SWIGTYPE_p_RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCMediaStream(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_RTCMediaStream CreateMediaStream(MediaConstraints constraints, AudioOptions options) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_1(swigCPtr, MediaConstraints.getCPtr(constraints), AudioOptions.getCPtr(options));
    SWIGTYPE_p_RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCMediaStream(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning PollingMediaStreamRef without a zero check. The next overload also forwards
  /// AudioOptions, and any null argument becomes a zero pointer.
  /// </summary>
  public PollingMediaStreamRef CreatePollingMediaStream(MediaConstraints constraints) {
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_0(swigCPtr, MediaConstraints.getCPtr(constraints)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PollingMediaStreamRef CreatePollingMediaStream(MediaConstraints constraints, AudioOptions options) {
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_1(swigCPtr, MediaConstraints.getCPtr(constraints), AudioOptions.getCPtr(options)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned StringVector wrapper is built with ownership of the native vector.
  /// </summary>
  public StringVector GetVideoDevices() {
    StringVector ret = new StringVector(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetVideoDevices(swigCPtr), true);
    return ret;
  }

  public VideoInputRef GetVideoInput() {
    VideoInputRef ret = new VideoInputRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetVideoInput(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t GetThreads() {
    SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t(WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetThreads(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper has no ownership, and null means native code gave back no thread.
  /// </summary>
  public SWIGTYPE_p_rtc__Thread GetSignalingThread() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetSignalingThread(swigCPtr);
    SWIGTYPE_p_rtc__Thread ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__Thread(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_webrtc__AudioDeviceModule GetAudioDeviceModule() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_GetAudioDeviceModule(swigCPtr);
    SWIGTYPE_p_webrtc__AudioDeviceModule ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_webrtc__AudioDeviceModule(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the context handle through unchanged and returns the native result.
  /// </summary>
  public bool InitAndroidContext(IntPtr context) {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_InitAndroidContext(swigCPtr, context);
    return ret;
  }

  /// <summary>
  /// AddRef and Release work on the native reference count directly, separately from the ownership
  /// flag that Dispose uses.
  /// </summary>
  public void AddRef() {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_AddRef(swigCPtr);
  }

  public RefCountReleaseStatus Release() {
    RefCountReleaseStatus ret = (RefCountReleaseStatus)WebRtcSwigPINVOKE.RTCPeerConnectionFactoryRef_Release(swigCPtr);
    return ret;
  }
}

}
