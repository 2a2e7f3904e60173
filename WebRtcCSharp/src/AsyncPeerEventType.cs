/*
 * Lists the kinds of asynchronous peer events, and keeps the ICE connection and gathering states
 * as values of their own.
 */
namespace WebRtcCSharp {

/// <summary>
/// Names and numbers match CsPeerEventType, which the events are cast into.
/// </summary>
public enum AsyncPeerEventType {
  Invalid,
  CreateOfferSuccess,
  CreateOfferFailed,
  CreateAnswerSuccess,
  CreateAnswerFailed,
  SetLocalDescriptionSuccess,
  SetLocalDescriptionFailed,
  SetRemoteDescriptionSuccess,
  SetRemoteDescriptionFailed,
  IceCandidate,
  AddStream,
  RemoveStream,
  DataChannel,
  IceConnectionState,
  /// <summary>
  /// ICE connection states start at 1000 and gathering states at 1100, away from the event kinds,
  /// which run from 0 to 13.
  /// </summary>
  kIceConnectionNew = 1000,
  kIceConnectionChecking = 1001,
  kIceConnectionConnected = 1002,
  kIceConnectionCompleted = 1003,
  kIceConnectionFailed = 1004,
  kIceConnectionDisconnected = 1005,
  kIceConnectionClosed = 1006,
  kIceConnectionMax = 1007,
  kIceGatheringNew = 1100,
  kIceGatheringGathering = 1101,
  kIceGatheringComplete = 1102
}

}
