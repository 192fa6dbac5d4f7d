/*
 * Declares an internal callback type that passes an int oversampling value.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetOverSamplingDelegate(int value);
}
