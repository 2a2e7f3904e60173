/*
 * Wraps a native string list that grows through Add and is read by index, with each read crossing
 * into native code. The enumerator walks indices from zero and asks for Count again on every step,
 * so it also yields items added while it runs. Dispose deletes the list only when this wrapper
 * owns it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native list of strings. Enumerating it reads each item from native memory, so LINQ's ToArray
/// copies the list into managed strings.
/// </summary>
public class StringVector : IDisposable, System.Collections.Generic.IEnumerable<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The public constructor creates the native list and owns it, so Dispose frees it.
  /// </summary>
  public StringVector() : this(WebRtcSwigPINVOKE.new_StringVector__SWIG_0(), true) {
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      return (int)WebRtcSwigPINVOKE.StringVector_size(swigCPtr);
    }
  }

  public string this[int index] {
    get {
      string ret = WebRtcSwigPINVOKE.StringVector_getitem(swigCPtr, index);
      return ret;
    }
  }

  public void Add(string x) {
    WebRtcSwigPINVOKE.StringVector_Add(swigCPtr, x);
  }

  public System.Collections.Generic.IEnumerator<string> GetEnumerator() {
    // Count is a native call on each check; a three-item list is queried four times, for i = 0, 1,
    // 2 and 3.
    for (int i = 0; i < Count; i++) {
      yield return this[i];
    }
  }

  /// <summary>
  /// The non-generic enumerator reuses the typed one.
  /// </summary>
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
