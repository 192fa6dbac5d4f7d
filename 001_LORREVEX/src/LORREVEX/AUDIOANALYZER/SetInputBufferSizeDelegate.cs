/*
 * Declares an internal callback type that passes an unsigned input buffer size.
 */
namespace LORREVEX.AUDIOANALYZER {
    internal delegate void SetInputBufferSizeDelegate(uint value);
}
