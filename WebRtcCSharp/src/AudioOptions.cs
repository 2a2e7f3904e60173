/*
 * Exposes a native audio options object as C# properties, each getter and setter calling its own
 * native accessor. Every option appears twice, as a property ending in _set and a property with
 * the plain name. Each of the two is read and written as a separate native bool. The public
 * constructor creates and owns the native object, and Dispose deletes it at most once.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class AudioOptions : IDisposable {
  /// <summary>
  /// Handle to the native options object; after Dispose it is zero, and any later property access
  /// passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Also used for instances this wrapper does not own: with cMemoryOwn false, Dispose only zeroes
  /// the handle and never deletes the object.
  /// </summary>
  internal AudioOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AudioOptions() : this(WebRtcSwigPINVOKE.new_AudioOptions(), true) {
  }

  internal static HandleRef getCPtr(AudioOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioOptions() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, and ownership is cleared before the native
  /// delete so the object is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AudioOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This setter writes only its own native accessor; it does not touch echo_cancellation, which
  /// has a separate setter.
  /// </summary>
  public bool echo_cancellation_set {
    set {
      WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_set_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_set_get(swigCPtr);
      return ret;
    } 
  }

  public bool echo_cancellation {
    set {
      WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_get(swigCPtr);
      return ret;
    } 
  }

  public bool extended_filter_aec_set {
    set {
      WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_set_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_set_get(swigCPtr);
      return ret;
    } 
  }

  public bool extended_filter_aec {
    set {
      WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_get(swigCPtr);
      return ret;
    } 
  }

  public bool delay_agnostic_aec_set {
    set {
      WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_set_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_set_get(swigCPtr);
      return ret;
    } 
  }

  public bool delay_agnostic_aec {
    set {
      WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_get(swigCPtr);
      return ret;
    } 
  }

  public bool noise_suppression_set {
    set {
      WebRtcSwigPINVOKE.AudioOptions_noise_suppression_set_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_noise_suppression_set_get(swigCPtr);
      return ret;
    } 
  }

  public bool noise_suppression {
    set {
      WebRtcSwigPINVOKE.AudioOptions_noise_suppression_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_noise_suppression_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same pairing as the other options: auto_gain_control_set and auto_gain_control are read and
  /// written through separate native accessors.
  /// </summary>
  public bool auto_gain_control_set {
    set {
      WebRtcSwigPINVOKE.AudioOptions_auto_gain_control_set_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_auto_gain_control_set_get(swigCPtr);
      return ret;
    } 
  }

  public bool auto_gain_control {
    set {
      WebRtcSwigPINVOKE.AudioOptions_auto_gain_control_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.AudioOptions_auto_gain_control_get(swigCPtr);
      return ret;
    } 
  }

}

}
