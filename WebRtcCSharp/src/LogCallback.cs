namespace WebRtcCSharp {

/// <summary>
/// Receives one native log message. It crosses to native code as a plain function pointer.
/// </summary>
public delegate void LogCallback(string msg);

}
