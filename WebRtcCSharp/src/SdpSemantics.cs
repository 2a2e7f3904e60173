/*
 * Names the two SDP semantics choices, Plan B and Unified Plan.
 */
namespace WebRtcCSharp {

public enum SdpSemantics {
  kPlanB,
  kUnifiedPlan
}

}
