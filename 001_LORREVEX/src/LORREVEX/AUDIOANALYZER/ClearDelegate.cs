/*
 * Declares an internal parameterless, void-returning callback type for a clear operation.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void ClearDelegate();
}
