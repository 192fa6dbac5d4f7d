/*
 * Lists two int-backed modes for setting enum flags: exclusive or combined.
 */
namespace LORREVEX
{
    public enum SetEnumFlagModes : int
    {
        ModeExclusive = 0,
        ModeCombineFlags = 1,
    }
}
