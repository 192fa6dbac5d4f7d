/*
 * Declares an internal parameterless, void-returning callback type for a reset operation.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void ResetDelegate();
}
