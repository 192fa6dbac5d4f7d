/*
 * Declares an internal callback type that passes an int input bits-per-sample value.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputBitsPerSampleDelegate(int value);
}
