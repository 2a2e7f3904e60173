/*
 * Exposes native video and WebRTC helpers as static C# members, each forwarding its arguments to a
 * matching entry point on WebRtcSwigPINVOKE. Wrapper arguments are turned into handles with their
 * getCPtr method, and enum arguments are cast to int. Some methods then check SWIGPendingException
 * after the call and throw the retrieved exception instead of returning. The class keeps no state
 * of its own, so calls can be made in any order.
 */
namespace WebRtcCSharp {
public class WebRtcSwig {
  /// <summary>
  /// The class has only static members, so this public constructor creates an instance that nothing
  /// in the class uses.
  /// </summary>
  public WebRtcSwig() {}

  public static double sin(double x) {
    double ret = WebRtcSwigPINVOKE.sin(x);
    return ret;
  }

  /// <summary>
  /// Each read calls the native getter again; the value is not cached on the C# side.
  /// </summary>
  public static double kPerfectPSNR {
    get {
      double ret = WebRtcSwigPINVOKE.kPerfectPSNR_get();
      return ret;
    } 
  }

  public static VideoType kI420 {
    get {
      // The native getter returns a plain int, which is cast back to VideoType; the cast would not
      // fail for a value the enum does not name.
      VideoType ret = (VideoType)WebRtcSwigPINVOKE.kI420_get();
      return ret;
    } 
  }

  /// <summary>
  /// VideoType crosses to the native side as its int value, and the byte count comes back as a
  /// uint.
  /// </summary>
  public static uint CalcBufferSize(VideoType type, int width, int height) {
    uint ret = WebRtcSwigPINVOKE.CalcBufferSize((int)type, width, height);
    return ret;
  }

  /// <summary>
  /// Overload for a whole frame; the argument's static type decides at compile time between the
  /// __SWIG_0 and __SWIG_1 entry points.
  /// </summary>
  public static int PrintVideoFrame(SWIGTYPE_p_VideoFrame frame, SWIGTYPE_p_FILE file) {
    int ret = WebRtcSwigPINVOKE.PrintVideoFrame__SWIG_0(SWIGTYPE_p_VideoFrame.getCPtr(frame), SWIGTYPE_p_FILE.getCPtr(file));
    // Once the native call returns, a pending exception replaces the return value, so callers see
    // an exception and not an int.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int PrintVideoFrame(SWIGTYPE_p_I420BufferInterface frame, SWIGTYPE_p_FILE file) {
    int ret = WebRtcSwigPINVOKE.PrintVideoFrame__SWIG_1(SWIGTYPE_p_I420BufferInterface.getCPtr(frame), SWIGTYPE_p_FILE.getCPtr(file));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and buffer go to the native side unchanged; no C# code compares size with the real length
  /// of buffer.
  /// </summary>
  public static int ExtractBuffer(SWIGTYPE_p_rtc__scoped_refptrT_I420BufferInterface_t input_frame, uint size, SWIGTYPE_p_unsigned_char buffer) {
    int ret = WebRtcSwigPINVOKE.ExtractBuffer__SWIG_0(SWIGTYPE_p_rtc__scoped_refptrT_I420BufferInterface_t.getCPtr(input_frame), size, SWIGTYPE_p_unsigned_char.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int ExtractBuffer(SWIGTYPE_p_VideoFrame input_frame, uint size, SWIGTYPE_p_unsigned_char buffer) {
    int ret = WebRtcSwigPINVOKE.ExtractBuffer__SWIG_1(SWIGTYPE_p_VideoFrame.getCPtr(input_frame), size, SWIGTYPE_p_unsigned_char.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is returned as an int without any change; the native side decides its meaning.
  /// </summary>
  public static int ConvertFromI420(SWIGTYPE_p_VideoFrame src_frame, VideoType dst_video_type, int dst_sample_size, SWIGTYPE_p_unsigned_char dst_frame) {
    int ret = WebRtcSwigPINVOKE.ConvertFromI420(SWIGTYPE_p_VideoFrame.getCPtr(src_frame), (int)dst_video_type, dst_sample_size, SWIGTYPE_p_unsigned_char.getCPtr(dst_frame));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the buffer overload below, this frame overload does not check for a pending exception
  /// before it returns.
  /// </summary>
  public static double I420PSNR(SWIGTYPE_p_VideoFrame ref_frame, SWIGTYPE_p_VideoFrame test_frame) {
    double ret = WebRtcSwigPINVOKE.I420PSNR__SWIG_0(SWIGTYPE_p_VideoFrame.getCPtr(ref_frame), SWIGTYPE_p_VideoFrame.getCPtr(test_frame));
    return ret;
  }

  public static double I420PSNR(SWIGTYPE_p_I420BufferInterface ref_buffer, SWIGTYPE_p_I420BufferInterface test_buffer) {
    double ret = WebRtcSwigPINVOKE.I420PSNR__SWIG_1(SWIGTYPE_p_I420BufferInterface.getCPtr(ref_buffer), SWIGTYPE_p_I420BufferInterface.getCPtr(test_buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame overload returns straight away, while the buffer overload below checks for a pending
  /// exception first.
  /// </summary>
  public static double I420SSIM(SWIGTYPE_p_VideoFrame ref_frame, SWIGTYPE_p_VideoFrame test_frame) {
    double ret = WebRtcSwigPINVOKE.I420SSIM__SWIG_0(SWIGTYPE_p_VideoFrame.getCPtr(ref_frame), SWIGTYPE_p_VideoFrame.getCPtr(test_frame));
    return ret;
  }

  public static double I420SSIM(SWIGTYPE_p_I420BufferInterface ref_buffer, SWIGTYPE_p_I420BufferInterface test_buffer) {
    double ret = WebRtcSwigPINVOKE.I420SSIM__SWIG_1(SWIGTYPE_p_I420BufferInterface.getCPtr(ref_buffer), SWIGTYPE_p_I420BufferInterface.getCPtr(test_buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every pointer, stride and dimension goes to the native call in the same order, with tmp_buffer
  /// first; nothing comes back and no pending exception is checked.
  /// </summary>
  public static void NV12Scale(SWIGTYPE_p_unsigned_char tmp_buffer, SWIGTYPE_p_unsigned_char src_y, int src_stride_y, SWIGTYPE_p_unsigned_char src_uv, int src_stride_uv, int src_width, int src_height, SWIGTYPE_p_unsigned_char dst_y, int dst_stride_y, SWIGTYPE_p_unsigned_char dst_uv, int dst_stride_uv, int dst_width, int dst_height) {
    WebRtcSwigPINVOKE.NV12Scale(SWIGTYPE_p_unsigned_char.getCPtr(tmp_buffer), SWIGTYPE_p_unsigned_char.getCPtr(src_y), src_stride_y, SWIGTYPE_p_unsigned_char.getCPtr(src_uv), src_stride_uv, src_width, src_height, SWIGTYPE_p_unsigned_char.getCPtr(dst_y), dst_stride_y, SWIGTYPE_p_unsigned_char.getCPtr(dst_uv), dst_stride_uv, dst_width, dst_height);
  }

  public static int ConvertVideoType(VideoType video_type) {
    int ret = WebRtcSwigPINVOKE.ConvertVideoType((int)video_type);
    return ret;
  }

  public static uint kDummyVideoSsrc {
    get {
      uint ret = WebRtcSwigPINVOKE.kDummyVideoSsrc_get();
      return ret;
    } 
  }

  public static uint FOURCC_ANY {
    get {
      uint ret = WebRtcSwigPINVOKE.FOURCC_ANY_get();
      return ret;
    } 
  }

  /// <summary>
  /// The fourcc value goes in and comes back as a uint, with no checking on the C# side.
  /// </summary>
  public static uint CanonicalFourCC(uint fourcc) {
    uint ret = WebRtcSwigPINVOKE.CanonicalFourCC(fourcc);
    return ret;
  }

  /// <summary>
  /// The native result reaches the caller as a C# string.
  /// </summary>
  public static string GetFourccName(uint fourcc) {
    string ret = WebRtcSwigPINVOKE.GetFourccName(fourcc);
    return ret;
  }

  /// <summary>
  /// The three thread handles, the audio device module, the codec factories and the mixer are all
  /// passed as handles in the order shown to a single native call.
  /// </summary>
  public static SWIGTYPE_p_rtc__scoped_refptrT_webrtc__PeerConnectionFactoryInterface_t CreatePeerConnectionFactoryWithAudioMixer(SWIGTYPE_p_rtc__Thread network_thread, SWIGTYPE_p_rtc__Thread worker_thread, SWIGTYPE_p_rtc__Thread signaling_thread, SWIGTYPE_p_webrtc__AudioDeviceModule default_adm, SWIGTYPE_p_rtc__scoped_refptrT_AudioEncoderFactory_t audio_encoder_factory, SWIGTYPE_p_rtc__scoped_refptrT_AudioDecoderFactory_t audio_decoder_factory, SWIGTYPE_p_cricket__WebRtcVideoEncoderFactory video_encoder_factory, SWIGTYPE_p_cricket__WebRtcVideoDecoderFactory video_decoder_factory, SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioMixer_t audio_mixer) {
    // The returned pointer is wrapped in a new object before the exception check, so when an
    // exception is pending this wrapper is dropped and never returned.
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__PeerConnectionFactoryInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__PeerConnectionFactoryInterface_t(WebRtcSwigPINVOKE.CreatePeerConnectionFactoryWithAudioMixer(SWIGTYPE_p_rtc__Thread.getCPtr(network_thread), SWIGTYPE_p_rtc__Thread.getCPtr(worker_thread), SWIGTYPE_p_rtc__Thread.getCPtr(signaling_thread), SWIGTYPE_p_webrtc__AudioDeviceModule.getCPtr(default_adm), SWIGTYPE_p_rtc__scoped_refptrT_AudioEncoderFactory_t.getCPtr(audio_encoder_factory), SWIGTYPE_p_rtc__scoped_refptrT_AudioDecoderFactory_t.getCPtr(audio_decoder_factory), SWIGTYPE_p_cricket__WebRtcVideoEncoderFactory.getCPtr(video_encoder_factory), SWIGTYPE_p_cricket__WebRtcVideoDecoderFactory.getCPtr(video_decoder_factory), SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioMixer_t.getCPtr(audio_mixer)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
