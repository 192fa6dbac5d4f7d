/*
 * Three flashing choices for a short-circuit marker; None is zero.
 */
namespace LORREVEX.Framework.Controls
{
  public enum ShortCircuitMarkerFlashingMode
  {
    None,
    Normal,
    Inverse
  }
}
