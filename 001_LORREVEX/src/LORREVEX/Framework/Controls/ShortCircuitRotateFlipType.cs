/*
 * Values 0 to 7 match System.Drawing.RotateFlipType; each value from 10 to 17 names the same
 * transform as the value ten below it.
 */
namespace LORREVEX.Framework.Controls
{
  public enum ShortCircuitRotateFlipType
  {
    RotateNoneFlipNone = 0,
    /// <summary>
    /// Rotating by 180 degrees and then flipping on both axes gives the identity, which is why this
    /// member pairs with RotateNoneFlipNone.
    /// </summary>
    Rotate180FlipXY = 10,
    Rotate90FlipNone = 1,
    Rotate270FlipXY = 11,
    Rotate180FlipNone = 2,
    RotateNoneFlipXY = 12,
    Rotate270FlipNone = 3,
    Rotate90FlipXY = 13,
    RotateNoneFlipX = 4,
    Rotate180FlipY = 14,
    Rotate90FlipX = 5,
    Rotate270FlipY = 15,
    Rotate180FlipX = 6,
    RotateNoneFlipY = 16,
    Rotate270FlipX = 7,
    Rotate90FlipY = 17
  }
}
