/*
 * Declares an internal callback type that reports input calibration state as a bool.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate bool IsInputCalibratedDelegate();
}
