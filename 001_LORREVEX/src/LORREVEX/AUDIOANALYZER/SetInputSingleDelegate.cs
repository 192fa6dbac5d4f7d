/*
 * Declares an internal callback type that passes an int input single value.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputSingleDelegate(int value);
}
