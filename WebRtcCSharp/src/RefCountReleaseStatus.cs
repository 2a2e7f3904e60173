/*
 * Two named results that releasing a reference can report.
 */
namespace WebRtcCSharp {

public enum RefCountReleaseStatus {
  kDroppedLastRef,
  kOtherRefsRemained
}

}
