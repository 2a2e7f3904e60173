/*
 * Wraps a native byte buffer, offering size and capacity queries and whole-buffer operations (set,
 * append, resize, reserve, clear), each a direct native call. Only the operations that take
 * another buffer check for a pending native exception; the size-only calls do not. The public
 * constructors own their native buffer. Buffers obtained from DataBuffer.data are non-owning, and
 * Dispose never deletes them.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class CopyOnWriteBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CopyOnWriteBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public CopyOnWriteBuffer() : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from another wrapper's native buffer; a pending native error is rethrown after the
  /// pointer has been stored.
  /// </summary>
  public CopyOnWriteBuffer(CopyOnWriteBuffer buf) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_1(CopyOnWriteBuffer.getCPtr(buf)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public CopyOnWriteBuffer(uint size) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_3(size), true) {
  }

  public CopyOnWriteBuffer(uint size, uint capacity) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_4(size, capacity), true) {
  }

  internal static HandleRef getCPtr(CopyOnWriteBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CopyOnWriteBuffer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_CopyOnWriteBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = WebRtcSwigPINVOKE.CopyOnWriteBuffer_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = WebRtcSwigPINVOKE.CopyOnWriteBuffer_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null buf is passed as a zero handle; any error the native side records surfaces through the
  /// pending-exception check.
  /// </summary>
  public void SetData(CopyOnWriteBuffer buf) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_SetData(swigCPtr, CopyOnWriteBuffer.getCPtr(buf));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AppendData(CopyOnWriteBuffer buf) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_AppendData(swigCPtr, CopyOnWriteBuffer.getCPtr(buf));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a uint, so negative sizes cannot be passed from C#; no other check is made here.
  /// </summary>
  public void SetSize(uint size) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_SetSize(swigCPtr, size);
  }

  public void EnsureCapacity(uint capacity) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_EnsureCapacity(swigCPtr, capacity);
  }

  public void Clear() {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_Clear(swigCPtr);
  }

}

}
