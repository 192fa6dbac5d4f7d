/*
 * Lists COM-visible remote modes backed by int, with Automatic at -1 and the others numbered 0 to
 * 5.
 */
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    [ComVisible(true)]
    public enum RemoteMode : int
    {
        /// <summary>
        /// The only negative value, keeping it apart from the 0 to 5 range.
        /// </summary>
        Automatic = -1,
        Operator = 0,
        Master = 1,
        Service = 2,
        Administrator = 3,
        LORREVEX = 4,
        Developer = 5,
    }
}
