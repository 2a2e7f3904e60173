namespace WebRtcCSharp {

using System;

internal partial class WebRtcSwigPINVOKE {

  /// <summary>
  /// The native library registers no exception callbacks, so this helper holds nothing.
  /// </summary>
  protected class SWIGExceptionHelper {
  }

  /// <summary>
  /// Holds an exception raised during a native call until the wrapper rethrows it.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Strings cross through the default marshaler, so this helper holds nothing.
  /// </summary>
  protected class SWIGStringHelper {
  }
}

}
