/*
 * Three marker shapes; Circle is zero and so the default.
 */
namespace LORREVEX.Framework.Controls
{
  public enum ShortCircuitMarkerType
  {
    Circle,
    Rectangle,
    RoundRectangle
  }
}
