/*
 * Declares an internal callback type that passes an int smoothing value.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetSmoothDelegate(int value);
}
