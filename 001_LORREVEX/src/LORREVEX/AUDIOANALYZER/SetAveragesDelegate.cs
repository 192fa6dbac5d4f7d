/*
 * Declares an internal callback type that passes an int averages value.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetAveragesDelegate(int value);
}
