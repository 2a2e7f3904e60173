namespace WebRtcCSharp {

/// <summary>
/// Pixel formats. The numbers cross to native code as ints and must match the native enum.
/// </summary>
public enum VideoType {
  kUnknown,
  kI420,
  kIYUV,
  kRGB24,
  kABGR,
  kARGB,
  kARGB4444,
  kRGB565,
  kARGB1555,
  kYUY2,
  kYV12,
  kUYVY,
  kMJPEG,
  kNV21,
  kNV12,
  kBGRA
}

}
