/*
 * Declares an internal callback type that passes an unsigned input sample rate.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputSampleRateDelegate(uint value);
}
