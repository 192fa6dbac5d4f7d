/*
 * Five states for a problem report creator; Idle is zero and the default.
 */
namespace LORREVEX.Framework.ProblemReport
{
  public enum ProblemReportCreatorStatus
  {
    Idle,
    Initialized,
    InProgress,
    Finished,
    Error
  }
}
