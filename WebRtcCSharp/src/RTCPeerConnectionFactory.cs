/*
 * Wraps a native peer connection factory and forwards each call to a native entry point through
 * the P/Invoke class. The constructor keeps the raw pointer for this class's calls and passes an
 * upcast pointer to the base class. Dispose deletes the native object only when this wrapper owns
 * it, then clears the handle and calls the base Dispose. Most methods that return objects wrap the
 * native pointer with ownership set to true. The signaling thread and audio device accessors pass
 * false instead, so disposing those wrappers leaves the native objects alone. Several calls check
 * afterwards for an exception recorded on the native side and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCPeerConnectionFactory : RefCountInterface {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native factory.
  /// </summary>
  internal RTCPeerConnectionFactory(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCPeerConnectionFactory obj) {
    // A null wrapper becomes a zero handle, so the native function receives a null pointer instead
    // of the call throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did, so the native factory is still released if this
  /// wrapper owns it.
  /// </summary>
  ~RTCPeerConnectionFactory() {
    Dispose();
  }

  public override void Dispose() {
    // Holding the lock makes concurrent Dispose calls run one at a time, so the native delete
    // cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any later Dispose skips the delete.
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCPeerConnectionFactory(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the object. Every later call
        // then passes a null pointer, and a second Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup is finished, so the finalizer does not need to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static RTCPeerConnectionFactoryRef Create() {
    // true gives the returned reference wrapper ownership of the native result.
    RTCPeerConnectionFactoryRef ret = new RTCPeerConnectionFactoryRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_Create(), true);
    return ret;
  }

  public void AddVideoCaptureFactory(VideoCapturerFactorySharedPtr factory) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0(swigCPtr, VideoCapturerFactorySharedPtr.getCPtr(factory));
    // The native call may leave a pending exception, and it is thrown here. The overload below
    // does no such check.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddVideoCaptureFactory(HLVideoCapturerFactory factory) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1(swigCPtr, HLVideoCapturerFactory.getCPtr(factory));
  }

  public bool IsInitialized() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_IsInitialized(swigCPtr);
    return ret;
  }

  public bool Initialize() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_Initialize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so it uses no factory pointer and acts outside any instance.
  /// </summary>
  public static void ForceDummyAudio(bool doDummyAudio) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactory_ForceDummyAudio(doDummyAudio);
  }

  public void SetGlobalSpeakerMute(bool value) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactory_SetGlobalSpeakerMute(swigCPtr, value);
  }

  public bool GetGlobalSpeakerMute() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetGlobalSpeakerMute(swigCPtr);
    return ret;
  }

  public bool HasGlobalSpeakerMute() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_HasGlobalSpeakerMute(swigCPtr);
    return ret;
  }

  public void SetLoudspeakerStatus(bool value) {
    WebRtcSwigPINVOKE.RTCPeerConnectionFactory_SetLoudspeakerStatus(swigCPtr, value);
  }

  public bool GetLoudspeakerStatus() {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetLoudspeakerStatus(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_RTCPeerConnection CreatePeerConnection(PeerConnectionInterface.RTCConfiguration configuration) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreatePeerConnection(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration));
    // A zero pointer gives null rather than a wrapper around nothing. A non-zero pointer gets an
    // owning wrapper.
    SWIGTYPE_p_RTCPeerConnection ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCPeerConnection(cPtr, true);
    // The check runs after the wrapper is built, so an owned wrapper may already exist when the
    // exception is thrown.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PollingPeerRef CreatePollingPeer(PeerConnectionInterface.RTCConfiguration configuration) {
    // There is no zero check here: a wrapper is built whatever pointer comes back.
    PollingPeerRef ret = new PollingPeerRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreatePollingPeer(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AsyncPeerRef CreateAsyncPeer(PeerConnectionInterface.RTCConfiguration configuration) {
    AsyncPeerRef ret = new AsyncPeerRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreateAsyncPeer(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDebugDeviceInfo() {
    string ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetDebugDeviceInfo(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_RTCMediaStream CreateMediaStream(MediaConstraints constraints) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreateMediaStream__SWIG_0(swigCPtr, MediaConstraints.getCPtr(constraints));
    // Same null-or-owning pattern as CreatePeerConnection. The overload below adds audio options.
    SWIGTYPE_p_RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCMediaStream(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_RTCMediaStream CreateMediaStream(MediaConstraints constraints, AudioOptions options) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreateMediaStream__SWIG_1(swigCPtr, MediaConstraints.getCPtr(constraints), AudioOptions.getCPtr(options));
    SWIGTYPE_p_RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RTCMediaStream(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PollingMediaStreamRef CreatePollingMediaStream(MediaConstraints constraints) {
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_0(swigCPtr, MediaConstraints.getCPtr(constraints)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PollingMediaStreamRef CreatePollingMediaStream(MediaConstraints constraints, AudioOptions options) {
    PollingMediaStreamRef ret = new PollingMediaStreamRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_1(swigCPtr, MediaConstraints.getCPtr(constraints), AudioOptions.getCPtr(options)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector GetVideoDevices() {
    // true means disposing the returned vector releases the native one.
    StringVector ret = new StringVector(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetVideoDevices(swigCPtr), true);
    return ret;
  }

  public VideoInputRef GetVideoInput() {
    VideoInputRef ret = new VideoInputRef(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetVideoInput(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t GetThreads() {
    SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_ThreadWrap_t(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetThreads(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_rtc__Thread GetSignalingThread() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetSignalingThread(swigCPtr);
    // false means disposing the returned wrapper never deletes the native thread.
    SWIGTYPE_p_rtc__Thread ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__Thread(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_webrtc__AudioDeviceModule GetAudioDeviceModule() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetAudioDeviceModule(swigCPtr);
    // Same as the thread accessor: a null pointer gives null, and the wrapper does not own the
    // module.
    SWIGTYPE_p_webrtc__AudioDeviceModule ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_webrtc__AudioDeviceModule(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static and takes a raw context pointer, so no factory instance is needed. The native boolean
  /// result is returned unchanged.
  /// </summary>
  public static bool InitAndroidContext(IntPtr context) {
    bool ret = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_InitAndroidContext(context);
    return ret;
  }

}

}
