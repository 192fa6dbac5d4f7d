/*
 * Lists int-backed edge transitions; Both (3) equals LowToHigh | HighToLow numerically.
 */
namespace LORREVEX
{
    public enum StateTransitions : int
    {
        Invalid = 0,
        LowToHigh = 1,
        HighToLow = 2,
        Both = 3,
    }
}
