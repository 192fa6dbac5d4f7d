/*
 * Declares an internal callback type that passes the input mixer device as a string.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputMixerDeviceDelegate(string value);
}
