using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Mixer overview: the input and output lines and their levels.
    /// </summary>
    public class MixerOverview : Tool
    {
    }
}
