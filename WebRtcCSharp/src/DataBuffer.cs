/*
 * Pairs a native CopyOnWriteBuffer payload with a binary flag and can be built either from an
 * existing buffer or from a text string. The data property returns a CopyOnWriteBuffer wrapper
 * with ownership false, so disposing that wrapper never frees the payload. Both constructors own
 * their native object and rethrow any native error recorded during construction.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class DataBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The binary flag is passed with the buffer; the string constructor takes no such flag and
  /// leaves it to native code.
  /// </summary>
  public DataBuffer(CopyOnWriteBuffer data, bool binary) : this(WebRtcSwigPINVOKE.new_DataBuffer__SWIG_0(CopyOnWriteBuffer.getCPtr(data), binary), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataBuffer(string text) : this(WebRtcSwigPINVOKE.new_DataBuffer__SWIG_1(text), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(DataBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataBuffer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_DataBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = WebRtcSwigPINVOKE.DataBuffer_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter passes the value's handle to native code, with null becoming a zero pointer. The
  /// getter wraps the returned pointer as non-owning, and a zero pointer gives null.
  /// </summary>
  public CopyOnWriteBuffer data {
    set {
      WebRtcSwigPINVOKE.DataBuffer_data_set(swigCPtr, CopyOnWriteBuffer.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.DataBuffer_data_get(swigCPtr);
      CopyOnWriteBuffer ret = (cPtr == IntPtr.Zero) ? null : new CopyOnWriteBuffer(cPtr, false);
      return ret;
    } 
  }

  public bool binary {
    set {
      WebRtcSwigPINVOKE.DataBuffer_binary_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.DataBuffer_binary_get(swigCPtr);
      return ret;
    } 
  }

}

}
