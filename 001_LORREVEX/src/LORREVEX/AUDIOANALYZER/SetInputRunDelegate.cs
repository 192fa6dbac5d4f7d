/*
 * Declares an internal callback type that passes a bool input run setting.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputRunDelegate(bool value);
}
