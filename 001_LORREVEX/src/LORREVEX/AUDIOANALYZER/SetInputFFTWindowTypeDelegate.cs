/*
 * Declares an internal callback type that passes the input FFT window type as a string.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputFFTWindowTypeDelegate(string value);
}
