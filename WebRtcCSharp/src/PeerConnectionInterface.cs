/*
 * Exposes a native peer connection to C# through thin wrappers. Each method passes the HandleRef
 * in swigCPtr to a matching WebRtcSwigPINVOKE entry point and turns the result back into a managed
 * type. The nested enums cross the boundary as int casts of their declaration position. The nested
 * classes IceServer, RTCConfiguration, RTCOfferAnswerOptions and BitrateParameters wrap native
 * structs with the same pointer-plus-ownership-flag pattern. Results wrapped with ownership true
 * belong to their new wrapper, results wrapped with false are only views, and members whose native
 * call can record an error check SWIGPendingException.Pending afterwards and rethrow it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance holds two views of one native object: swigCPtr keeps the pointer exactly as passed
/// in, and the base class gets the pointer converted by the upcast call.
/// </summary>
public class PeerConnectionInterface : RefCountInterface {
  /// <summary>
  /// Every method below passes this handle unchanged to native code; Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the result of PeerConnectionInterface_SWIGUpcast rather than
  /// cPtr itself, so base-class calls use the RefCountInterface view. cMemoryOwn also goes to the
  /// base, and Dispose below reads the inherited swigCMemOwn flag.
  /// </summary>
  internal PeerConnectionInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.PeerConnectionInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being collected
    // while a native call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls; a null reference becomes a zero
  /// handle, so native code gets a null pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(PeerConnectionInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking the instance keeps two concurrent Dispose calls from acting on the same handle at
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When the ownership flag is set, it is cleared first and a MethodAccessException is
        // thrown. On that call the handle stays set and base.Dispose is not reached. A second call
        // finds the flag false, zeroes the handle, suppresses finalization and disposes the base.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // With the handle zeroed, any later Dispose skips this block and goes straight to the
        // base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed before the base class releases its own view of the object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// signaling_state() casts the native int straight to this enum, so values follow declaration
  /// order: kStable is 0, kHaveRemoteOffer is 3 and kClosed is 5. Reordering or inserting members
  /// would change how native values are read.
  /// </summary>
  public enum SignalingState : int {
    kStable,
    kHaveLocalOffer,
    kHaveLocalPrAnswer,
    kHaveRemoteOffer,
    kHaveRemotePrAnswer,
    kClosed,
  }

  /// <summary>
  /// Filled by ice_gathering_state() through a plain cast, so kIceGatheringNew is 0,
  /// kIceGatheringGathering 1 and kIceGatheringComplete 2.
  /// </summary>
  public enum IceGatheringState {
    kIceGatheringNew,
    kIceGatheringGathering,
    kIceGatheringComplete,
  }

  /// <summary>
  /// Read by ice_connection_state() through a cast: kIceConnectionNew is 0, kIceConnectionFailed 4,
  /// kIceConnectionClosed 6 and kIceConnectionMax 7. A native int outside 0 to 7 still casts, but
  /// to an unnamed enum value.
  /// </summary>
  public enum IceConnectionState {
    kIceConnectionNew,
    kIceConnectionChecking,
    kIceConnectionConnected,
    kIceConnectionCompleted,
    kIceConnectionFailed,
    kIceConnectionDisconnected,
    kIceConnectionClosed,
    kIceConnectionMax,
  }

  /// <summary>
  /// Stored through RTCConfiguration.type as its int position, from kNone as 0 to kAll as 3.
  /// </summary>
  public enum IceTransportsType {
    kNone,
    kRelay,
    kNoHost,
    kAll,
  }

  /// <summary>
  /// Sent through RTCConfiguration.bundle_policy as an int: kBundlePolicyBalanced 0,
  /// kBundlePolicyMaxBundle 1, kBundlePolicyMaxCompat 2.
  /// </summary>
  public enum BundlePolicy {
    kBundlePolicyBalanced,
    kBundlePolicyMaxBundle,
    kBundlePolicyMaxCompat,
  }

  /// <summary>
  /// Crosses as 0 for kRtcpMuxPolicyNegotiate and 1 for kRtcpMuxPolicyRequire via
  /// RTCConfiguration.rtcp_mux_policy.
  /// </summary>
  public enum RtcpMuxPolicy {
    kRtcpMuxPolicyNegotiate,
    kRtcpMuxPolicyRequire,
  }

  /// <summary>
  /// Stored through RTCConfiguration.tcp_candidate_policy: Enabled is 0, Disabled is 1.
  /// </summary>
  public enum TcpCandidatePolicy {
    kTcpCandidatePolicyEnabled,
    kTcpCandidatePolicyDisabled,
  }

  /// <summary>
  /// Used by RTCConfiguration.candidate_network_policy, with kCandidateNetworkPolicyAll as 0 and
  /// kCandidateNetworkPolicyLowCost as 1.
  /// </summary>
  public enum CandidateNetworkPolicy {
    kCandidateNetworkPolicyAll,
    kCandidateNetworkPolicyLowCost,
  }

  /// <summary>
  /// GATHER_ONCE is 0 and GATHER_CONTINUALLY is 1 when passed through
  /// RTCConfiguration.continual_gathering_policy.
  /// </summary>
  public enum ContinualGatheringPolicy {
    GATHER_ONCE,
    GATHER_CONTINUALLY,
  }

  /// <summary>
  /// Passed to the observer overload of GetStats as an int: Standard 0, Debug 1.
  /// </summary>
  public enum StatsOutputLevel {
    kStatsOutputLevelStandard,
    kStatsOutputLevelDebug,
  }

  /// <summary>
  /// Used by IceServer.tls_cert_policy: kTlsCertPolicySecure is 0, kTlsCertPolicyInsecureNoCheck is
  /// 1.
  /// </summary>
  public enum TlsCertPolicy {
    kTlsCertPolicySecure,
    kTlsCertPolicyInsecureNoCheck,
  }

  /// <summary>
  /// Selects the native constructor overload of RTCConfiguration that takes a type, passing kSafe
  /// as 0 or kAggressive as 1.
  /// </summary>
  public enum RTCConfigurationType {
    kSafe,
    kAggressive,
  }

  
  /// <summary>
  /// Wraps one native ICE server entry. Instances made with the public constructor own their struct
  /// and delete it on Dispose or finalization; instances built from an existing pointer with
  /// cMemoryOwn false only view it.
  /// </summary>
  public class IceServer : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must delete the native struct; Dispose clears it before
    /// deleting, so the struct is freed at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and ownership flag as given, without checking the pointer for zero.
    /// </summary>
    internal IceServer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Allocates a new native struct through the no-argument entry point and takes ownership of it.
    /// </summary>
    public IceServer() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_IceServer(), true) {
    }

    /// <summary>
    /// A null IceServer becomes a zero handle, so callers can pass null through to native code.
    /// </summary>
    internal static HandleRef getCPtr(IceServer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose only if the object was never disposed explicitly, since Dispose suppresses
    /// finalization.
    /// </summary>
    ~IceServer() {
      Dispose();
    }

    /// <summary>
    /// Safe to call repeatedly: after the first call the handle is zero and the body only
    /// suppresses finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The native delete receives the handle before it is zeroed on the next line, so the
            // order of these two steps matters.
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_IceServer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both accessors check SWIGPendingException after the native call and rethrow any error it
    /// recorded, instead of returning or storing a value.
    /// </summary>
    public string uri {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_uri_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_uri_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter wraps the returned pointer with ownership false, so disposing that StringVector
    /// never frees it, and a zero pointer gives null. The setter passes the vector's handle, and a
    /// null value sends a zero pointer.
    /// </summary>
    public StringVector urls {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_urls_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_urls_get(swigCPtr);
        StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Like uri, a native error recorded during the call is rethrown here rather than being
    /// silently ignored.
    /// </summary>
    public string username {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_username_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_username_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pending-error check as the other string members, on both read and write.
    /// </summary>
    public string password {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_password_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_password_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The enum crosses as its int position, 0 for Secure and 1 for InsecureNoCheck, with no range
    /// check on either side.
    /// </summary>
    public TlsCertPolicy tls_cert_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_cert_policy_set(swigCPtr, (int)value);
      } 
      get {
        TlsCertPolicy ret = (TlsCertPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_cert_policy_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Reads and writes go straight to the native struct each time; nothing is cached in the
    /// managed wrapper.
    /// </summary>
    public string hostname {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_hostname_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_hostname_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Like urls, the returned StringVector is a non-owning view, or null when the native pointer
    /// is zero.
    /// </summary>
    public StringVector tls_alpn_protocols {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_alpn_protocols_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_alpn_protocols_get(swigCPtr);
        StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Non-owning view of the native string list; a null value passed to the setter goes through as
    /// a zero pointer.
    /// </summary>
    public StringVector tls_elliptic_curves {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_elliptic_curves_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_tls_elliptic_curves_get(swigCPtr);
        StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
        return ret;
      } 
    }

  }

  /// <summary>
  /// The result is wrapped with ownership true and without a zero check, so a wrapper is returned
  /// even if the native call yields a null pointer.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t local_streams() {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_local_streams(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same owning wrapper as local_streams, built from the remote collection.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t remote_streams() {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_remote_streams(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null stream into a zero pointer; the native boolean result is returned
  /// unchanged.
  /// </summary>
  public virtual bool AddStream(SWIGTYPE_p_MediaStreamInterface stream) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_AddStream(swigCPtr, SWIGTYPE_p_MediaStreamInterface.getCPtr(stream));
    return ret;
  }

  /// <summary>
  /// Forwards the stream's handle; no result or error check follows the call.
  /// </summary>
  public virtual void RemoveStream(SWIGTYPE_p_MediaStreamInterface stream) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveStream(swigCPtr, SWIGTYPE_p_MediaStreamInterface.getCPtr(stream));
  }

  /// <summary>
  /// Both arguments go through their getCPtr, so nulls become zero pointers. If the native side
  /// records an error, the result wrapper already built is dropped, and the error is thrown instead
  /// of being returned.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t AddTrack(SWIGTYPE_p_MediaStreamTrackInterface track, SWIGTYPE_p_std__vectorT_MediaStreamInterface_p_t streams) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_AddTrack(swigCPtr, SWIGTYPE_p_MediaStreamTrackInterface.getCPtr(track), SWIGTYPE_p_std__vectorT_MediaStreamInterface_p_t.getCPtr(streams)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the given sender handle.
  /// </summary>
  public virtual bool RemoveTrack(SWIGTYPE_p_RtpSenderInterface sender) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveTrack(swigCPtr, SWIGTYPE_p_RtpSenderInterface.getCPtr(sender));
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for whatever the native call produced, without checking it for zero.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t CreateDtmfSender(SWIGTYPE_p_AudioTrackInterface track) {
    SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateDtmfSender(swigCPtr, SWIGTYPE_p_AudioTrackInterface.getCPtr(track)), true);
    return ret;
  }

  /// <summary>
  /// The two strings are passed through as arguments, and a recorded native error is thrown after
  /// the owning result wrapper is built.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t CreateSender(string kind, string stream_id) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateSender(swigCPtr, kind, stream_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list comes back in an owning wrapper, so the caller's wrapper is responsible for the
  /// native vector.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t GetSenders() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionInterface_GetSenders(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as GetSenders, applied to the receiver list.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t GetReceivers() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionInterface_GetReceivers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Owning wrapper around the transceiver list returned by native code.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t GetTransceivers() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpTransceiverInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionInterface_GetTransceivers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// level crosses as its int value, 0 for Standard or 1 for Debug, and track may be null, which
  /// becomes a zero pointer.
  /// </summary>
  public virtual bool GetStats(SWIGTYPE_p_webrtc__StatsObserver observer, SWIGTYPE_p_MediaStreamTrackInterface track, PeerConnectionInterface.StatsOutputLevel level) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_GetStats__SWIG_0(swigCPtr, SWIGTYPE_p_webrtc__StatsObserver.getCPtr(observer), SWIGTYPE_p_MediaStreamTrackInterface.getCPtr(track), (int)level);
    return ret;
  }

  /// <summary>
  /// Overload taking only a callback; it forwards the callback's handle and returns nothing.
  /// </summary>
  public virtual void GetStats(SWIGTYPE_p_RTCStatsCollectorCallback callback) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_GetStats__SWIG_1(swigCPtr, SWIGTYPE_p_RTCStatsCollectorCallback.getCPtr(callback));
  }

  /// <summary>
  /// A null config is sent as a zero pointer. A recorded native error is thrown after the owning
  /// result is wrapped.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t CreateDataChannel(string label, DataChannelInit config) {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__DataChannelInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view or null when the native pointer is zero; disposing the view never
  /// frees the description.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface local_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_local_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-or-view rule as local_description, for the remote side.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface remote_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_remote_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning view, or null when no description is returned.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface current_local_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_current_local_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero native pointer, otherwise a view that does not own the description.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface current_remote_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_current_remote_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning view of the pending local description, or null.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface pending_local_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_pending_local_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning view of the pending remote description, or null.
  /// </summary>
  public virtual SWIGTYPE_p_SessionDescriptionInterface pending_remote_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_pending_remote_description(swigCPtr);
    SWIGTYPE_p_SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The constraints overload forwards both handles and returns without checking for a recorded
  /// native error.
  /// </summary>
  public virtual void CreateOffer(SWIGTYPE_p_CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateOffer__SWIG_0(swigCPtr, SWIGTYPE_p_CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  /// <summary>
  /// The options overload checks for a pending native error after the call and throws it.
  /// </summary>
  public virtual void CreateOffer(SWIGTYPE_p_CreateSessionDescriptionObserver observer, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateOffer__SWIG_1(swigCPtr, SWIGTYPE_p_CreateSessionDescriptionObserver.getCPtr(observer), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with CreateOffer, this options overload rethrows any error the native side recorded.
  /// </summary>
  public virtual void CreateAnswer(SWIGTYPE_p_CreateSessionDescriptionObserver observer, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateAnswer__SWIG_0(swigCPtr, SWIGTYPE_p_CreateSessionDescriptionObserver.getCPtr(observer), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constraints overload; unlike the options form, no pending-error check follows the call.
  /// </summary>
  public virtual void CreateAnswer(SWIGTYPE_p_CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateAnswer__SWIG_1(swigCPtr, SWIGTYPE_p_CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  /// <summary>
  /// Both handles go through getCPtr, so a null observer or description reaches native code as a
  /// zero pointer.
  /// </summary>
  public virtual void SetLocalDescription(SWIGTYPE_p_SetSessionDescriptionObserver observer, SWIGTYPE_p_SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_SetLocalDescription(swigCPtr, SWIGTYPE_p_SetSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_SessionDescriptionInterface.getCPtr(desc));
  }

  /// <summary>
  /// Returns the native boolean, but a recorded native error is thrown in its place.
  /// </summary>
  public virtual bool UpdateIce(IceServers configuration, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_UpdateIce__SWIG_0(swigCPtr, IceServers.getCPtr(configuration), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument overload without constraints, including the pending-error check.
  /// </summary>
  public virtual bool UpdateIce(IceServers configuration) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_UpdateIce__SWIG_1(swigCPtr, IceServers.getCPtr(configuration));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result with ownership true, so disposing the returned RTCConfiguration deletes its
  /// native struct.
  /// </summary>
  public virtual PeerConnectionInterface.RTCConfiguration GetConfiguration() {
    PeerConnectionInterface.RTCConfiguration ret = new PeerConnectionInterface.RTCConfiguration(WebRtcSwigPINVOKE.PeerConnectionInterface_GetConfiguration(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// error is passed as a handle for native code to fill; a recorded native error is still thrown
  /// instead of the boolean result.
  /// </summary>
  public virtual bool SetConfiguration(PeerConnectionInterface.RTCConfiguration config, SWIGTYPE_p_RTCError error) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_SetConfiguration__SWIG_0(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(config), SWIGTYPE_p_RTCError.getCPtr(error));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an error object; a pending native error replaces the boolean result.
  /// </summary>
  public virtual bool SetConfiguration(PeerConnectionInterface.RTCConfiguration config) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_SetConfiguration__SWIG_1(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(config));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the candidate handle; no pending-error check follows.
  /// </summary>
  public virtual bool AddIceCandidate(SWIGTYPE_p_IceCandidateInterface candidate) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_AddIceCandidate(swigCPtr, SWIGTYPE_p_IceCandidateInterface.getCPtr(candidate));
    return ret;
  }

  /// <summary>
  /// The candidate vector's handle is forwarded, and a recorded native error is thrown instead of
  /// returning.
  /// </summary>
  public virtual bool RemoveIceCandidates(SWIGTYPE_p_std__vectorT_cricket__Candidate_t candidates) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveIceCandidates(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native configuration struct with the same ownership rule as IceServer: public
  /// constructors own their struct, and wrappers from existing pointers with false only view it.
  /// </summary>
  public class RTCConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RTCConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Default native configuration, owned by this wrapper.
    /// </summary>
    public RTCConfiguration() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCConfiguration__SWIG_0(), true) {
    }

    /// <summary>
    /// The type crosses as its int position, so kSafe sends 0 and kAggressive sends 1 to the native
    /// constructor.
    /// </summary>
    public RTCConfiguration(PeerConnectionInterface.RTCConfigurationType type) : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCConfiguration__SWIG_1((int)type), true) {
    }

    internal static HandleRef getCPtr(PeerConnectionInterface.RTCConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path for wrappers never disposed explicitly; it deletes the struct only if the
    /// ownership flag is still set.
    /// </summary>
    ~RTCConfiguration() {
      Dispose();
    }

    /// <summary>
    /// Clears the ownership flag before the native delete and zeroes the handle after it, so a
    /// second call does nothing native.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_RTCConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// These settings use get and set method pairs rather than properties; each call reads or
    /// writes native memory directly.
    /// </summary>
    public bool dscp() {
      bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_dscp(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Writes the flag straight into the native struct; there is no managed copy to keep in step.
    /// </summary>
    public void set_dscp(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_dscp(swigCPtr, enable);
    }

    public bool cpu_adaptation() {
      bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_cpu_adaptation(swigCPtr);
      return ret;
    }

    public void set_cpu_adaptation(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation(swigCPtr, enable);
    }

    public bool suspend_below_min_bitrate() {
      bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate(swigCPtr);
      return ret;
    }

    public void set_suspend_below_min_bitrate(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate(swigCPtr, enable);
    }

    public bool prerenderer_smoothing() {
      bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing(swigCPtr);
      return ret;
    }

    public void set_prerenderer_smoothing(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing(swigCPtr, enable);
    }

    /// <summary>
    /// The getter returns a non-owning IceServers view or null. The setter passes the list's
    /// handle, and a null list sends a zero pointer.
    /// </summary>
    public IceServers servers {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_servers_set(swigCPtr, IceServers.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_servers_get(swigCPtr);
        IceServers ret = (cPtr == IntPtr.Zero) ? null : new IceServers(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The enum crosses as an int in both directions with no range check, so any int the native
    /// side stores is cast back as is.
    /// </summary>
    public IceTransportsType type {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_type_set(swigCPtr, (int)value);
      } 
      get {
        IceTransportsType ret = (IceTransportsType)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_type_get(swigCPtr);
        return ret;
      } 
    }

    public BundlePolicy bundle_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_bundle_policy_set(swigCPtr, (int)value);
      } 
      get {
        BundlePolicy ret = (BundlePolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_bundle_policy_get(swigCPtr);
        return ret;
      } 
    }

    public RtcpMuxPolicy rtcp_mux_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set(swigCPtr, (int)value);
      } 
      get {
        RtcpMuxPolicy ret = (RtcpMuxPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Non-owning view of the native certificate list, or null when the pointer is zero.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t certificates {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_certificates_set(swigCPtr, SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_certificates_get(swigCPtr);
        SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The int is passed through unchecked; any range limits are left to the native side.
    /// </summary>
    public int ice_candidate_pool_size {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Plain bool field stored in the native struct.
    /// </summary>
    public bool disable_ipv6 {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_get(swigCPtr);
        return ret;
      } 
    }

    public bool disable_ipv6_on_wifi {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// An int written straight to native memory, with no managed validation.
    /// </summary>
    public int max_ipv6_networks {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_get(swigCPtr);
        return ret;
      } 
    }

    public bool enable_rtp_data_channel {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each read creates a new wrapper owning what the native getter returned, so the caller should
    /// dispose it. Both accessors rethrow a recorded native error.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_int_t screencast_min_bitrate {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_int_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_int_t ret = new SWIGTYPE_p_rtc__OptionalT_int_t(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// These three values are read from native code once, when the class is first initialized, so
    /// they always match the native constants.
    /// </summary>
    public static readonly int kUndefined = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kUndefined_get();
    public static readonly int kAudioJitterBufferMaxPackets = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get();
    public static readonly int kAggressiveIceConnectionReceivingTimeout = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get();
    /// <summary>
    /// Same pattern as screencast_min_bitrate: every get creates an owning wrapper, and native
    /// errors are rethrown on get and set.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_bool_t combined_audio_video_bwe {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_bool_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_bool_t ret = new SWIGTYPE_p_rtc__OptionalT_bool_t(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning wrapper on every read; a null value passed to the setter goes through as a zero
    /// pointer.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_bool_t enable_dtls_srtp {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_bool_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_bool_t ret = new SWIGTYPE_p_rtc__OptionalT_bool_t(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Cast to and from int by declaration position: Enabled 0, Disabled 1.
    /// </summary>
    public TcpCandidatePolicy tcp_candidate_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set(swigCPtr, (int)value);
      } 
      get {
        TcpCandidatePolicy ret = (TcpCandidatePolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Crosses as 0 for All or 1 for LowCost, with no check on values read back.
    /// </summary>
    public CandidateNetworkPolicy candidate_network_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set(swigCPtr, (int)value);
      } 
      get {
        CandidateNetworkPolicy ret = (CandidateNetworkPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Unchecked int written to and read from the native struct.
    /// </summary>
    public int audio_jitter_buffer_max_packets {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get(swigCPtr);
        return ret;
      } 
    }

    public bool audio_jitter_buffer_fast_accelerate {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Passed through unchanged; the managed side applies no units or limits.
    /// </summary>
    public int ice_connection_receiving_timeout {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Stored directly in native memory as an int.
    /// </summary>
    public int ice_backup_candidate_pair_ping_interval {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// GATHER_ONCE crosses as 0 and GATHER_CONTINUALLY as 1.
    /// </summary>
    public ContinualGatheringPolicy continual_gathering_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set(swigCPtr, (int)value);
      } 
      get {
        ContinualGatheringPolicy ret = (ContinualGatheringPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get(swigCPtr);
        return ret;
      } 
    }

    public bool prioritize_most_likely_ice_candidate_pairs {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each read returns a new owning wrapper, and both directions rethrow any error the native
    /// side recorded.
    /// </summary>
    public SWIGTYPE_p_cricket__MediaConfig media_config {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_media_config_set(swigCPtr, SWIGTYPE_p_cricket__MediaConfig.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_cricket__MediaConfig ret = new SWIGTYPE_p_cricket__MediaConfig(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_media_config_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Each of these bool members writes straight to native memory with no managed state kept.
    /// </summary>
    public bool prune_turn_ports {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get(swigCPtr);
        return ret;
      } 
    }

    public bool presume_writable_when_fully_relayed {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get(swigCPtr);
        return ret;
      } 
    }

    public bool enable_ice_renomination {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get(swigCPtr);
        return ret;
      } 
    }

    public bool redetermine_role_on_ice_restart {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Owning wrapper on each read, with pending native errors rethrown in both directions.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_int_t ice_check_min_interval {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_int_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_int_t ret = new SWIGTYPE_p_rtc__OptionalT_int_t(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same owning-wrapper and rethrow rule as the other optional members.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_rtc__IntervalRange_t ice_regather_interval_range {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_rtc__IntervalRange_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_rtc__IntervalRange_t ret = new SWIGTYPE_p_rtc__OptionalT_rtc__IntervalRange_t(WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns a non-owning view or null, so disposing it never frees the customizer.
    /// </summary>
    public SWIGTYPE_p_webrtc__TurnCustomizer turn_customizer {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_turn_customizer_set(swigCPtr, SWIGTYPE_p_webrtc__TurnCustomizer.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_turn_customizer_get(swigCPtr);
        SWIGTYPE_p_webrtc__TurnCustomizer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_webrtc__TurnCustomizer(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// SdpSemantics is cast to and from int like the nested enums, by declaration position.
    /// </summary>
    public SdpSemantics sdp_semantics {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_sdp_semantics_set(swigCPtr, (int)value);
      } 
      get {
        SdpSemantics ret = (SdpSemantics)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_sdp_semantics_get(swigCPtr);
        return ret;
      } 
    }

  }

  /// <summary>
  /// Native offer and answer options, passed to the options overloads of CreateOffer and
  /// CreateAnswer; ownership follows the same flag rule as the other nested wrappers.
  /// </summary>
  public class RTCOfferAnswerOptions : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RTCOfferAnswerOptions(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public RTCOfferAnswerOptions() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0(), true) {
    }

    /// <summary>
    /// The five values go to the native constructor in this order, and the new struct is owned by
    /// this wrapper.
    /// </summary>
    public RTCOfferAnswerOptions(int offer_to_receive_video, int offer_to_receive_audio, bool voice_activity_detection, bool ice_restart, bool use_rtp_mux) : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1(offer_to_receive_video, offer_to_receive_audio, voice_activity_detection, ice_restart, use_rtp_mux), true) {
    }

    internal static HandleRef getCPtr(PeerConnectionInterface.RTCOfferAnswerOptions obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the native struct only if it was never disposed and is still owned.
    /// </summary>
    ~RTCOfferAnswerOptions() {
      Dispose();
    }

    /// <summary>
    /// Ownership is cleared before the delete and the handle zeroed after it, so a repeat call
    /// makes no native call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_RTCOfferAnswerOptions(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Int read and written directly in native memory; the static constants below come from native
    /// code for comparison.
    /// </summary>
    public int offer_to_receive_video {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get(swigCPtr);
        return ret;
      } 
    }

    public int offer_to_receive_audio {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Bool field passed straight through to the native struct.
    /// </summary>
    public bool voice_activity_detection {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get(swigCPtr);
        return ret;
      } 
    }

    public bool ice_restart {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get(swigCPtr);
        return ret;
      } 
    }

    public bool use_rtp_mux {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Read from native code once, during class initialization.
    /// </summary>
    public static readonly int kUndefined = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get();
    public static readonly int kMaxOfferToReceiveMedia = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get();
    public static readonly int kOfferToReceiveMediaTrue = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get();
  }

  /// <summary>
  /// Wraps a native struct of three optional bitrate values; the public constructor allocates and
  /// owns it.
  /// </summary>
  public class BitrateParameters : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal BitrateParameters(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BitrateParameters() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_BitrateParameters(), true) {
    }

    internal static HandleRef getCPtr(PeerConnectionInterface.BitrateParameters obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BitrateParameters() {
      Dispose();
    }

    /// <summary>
    /// Same guarded delete as the other nested wrappers: clear the flag, delete, then zero the
    /// handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_BitrateParameters(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each read yields a new owning wrapper, and a recorded native error is thrown in both
    /// directions.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_int_t min_bitrate_bps {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_min_bitrate_bps_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_int_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_int_t ret = new SWIGTYPE_p_rtc__OptionalT_int_t(WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_min_bitrate_bps_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same owning-read and rethrow rule as min_bitrate_bps.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_int_t current_bitrate_bps {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_current_bitrate_bps_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_int_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_int_t ret = new SWIGTYPE_p_rtc__OptionalT_int_t(WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_current_bitrate_bps_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning wrapper per read; a null value passed to the setter becomes a zero pointer.
    /// </summary>
    public SWIGTYPE_p_rtc__OptionalT_int_t max_bitrate_bps {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_max_bitrate_bps_set(swigCPtr, SWIGTYPE_p_rtc__OptionalT_int_t.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_rtc__OptionalT_int_t ret = new SWIGTYPE_p_rtc__OptionalT_int_t(WebRtcSwigPINVOKE.PeerConnectionInterface_BitrateParameters_max_bitrate_bps_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

  /// <summary>
  /// Forwards the observer's handle; a null observer reaches native code as a zero pointer.
  /// </summary>
  public virtual void RegisterUMAObserver(SWIGTYPE_p_UMAObserver observer) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_RegisterUMAObserver(swigCPtr, SWIGTYPE_p_UMAObserver.getCPtr(observer));
  }

  /// <summary>
  /// Passes the flag straight to native code, with no result or error check.
  /// </summary>
  public virtual void SetAudioPlayout(bool playout) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_SetAudioPlayout(swigCPtr, playout);
  }

  /// <summary>
  /// Forwards the bool unchanged to the native connection.
  /// </summary>
  public virtual void SetAudioRecording(bool recording) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_SetAudioRecording(swigCPtr, recording);
  }

  /// <summary>
  /// The native int is cast by position, so a native 3 reads as kHaveRemoteOffer and a 5 as
  /// kClosed.
  /// </summary>
  public virtual PeerConnectionInterface.SignalingState signaling_state() {
    PeerConnectionInterface.SignalingState ret = (PeerConnectionInterface.SignalingState)WebRtcSwigPINVOKE.PeerConnectionInterface_signaling_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cast by position, so a native 2 reads as kIceConnectionConnected.
  /// </summary>
  public virtual PeerConnectionInterface.IceConnectionState ice_connection_state() {
    PeerConnectionInterface.IceConnectionState ret = (PeerConnectionInterface.IceConnectionState)WebRtcSwigPINVOKE.PeerConnectionInterface_ice_connection_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native 1 reads as kIceGatheringGathering under the positional cast.
  /// </summary>
  public virtual PeerConnectionInterface.IceGatheringState ice_gathering_state() {
    PeerConnectionInterface.IceGatheringState ret = (PeerConnectionInterface.IceGatheringState)WebRtcSwigPINVOKE.PeerConnectionInterface_ice_gathering_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to native code with no result or error check.
  /// </summary>
  public virtual void StopRtcEventLog() {
    WebRtcSwigPINVOKE.PeerConnectionInterface_StopRtcEventLog(swigCPtr);
  }

  /// <summary>
  /// Forwards to the native connection; it does not touch swigCPtr, so Dispose is still needed to
  /// release this wrapper.
  /// </summary>
  public virtual void Close() {
    WebRtcSwigPINVOKE.PeerConnectionInterface_Close(swigCPtr);
  }

}

}
