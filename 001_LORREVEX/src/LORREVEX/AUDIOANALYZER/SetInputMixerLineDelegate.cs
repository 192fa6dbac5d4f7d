/*
 * Declares an internal callback type that passes the input mixer line as a string.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputMixerLineDelegate(string value);
}
