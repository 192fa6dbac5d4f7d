/*
 * Internal enum of ten stream states; None is zero, so it is the default value.
 */
namespace LORREVEX.Forms
{
  internal enum StreamStatus
  {
    None,
    Single,
    Run,
    Finished,
    Timeout,
    Error,
    Running,
    Pending,
    Available,
    Idle
  }
}
