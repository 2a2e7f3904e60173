namespace WebRtcCSharp {

/// <summary>
/// Tells which getter of AsyncPeerEventArgs carries the event's content.
/// </summary>
public enum AsyncPeerEventContentType {
  ACET_None,
  ACET_String,
  ACET_MediaStream,
  ACET_DataChannel
}

}
