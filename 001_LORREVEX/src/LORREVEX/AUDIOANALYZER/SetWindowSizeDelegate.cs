/*
 * Declares an internal callback type that passes a double window size.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetWindowSizeDelegate(double value);
}
