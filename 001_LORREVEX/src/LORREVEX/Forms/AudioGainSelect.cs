using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Audio gain: the audio gain device and its gains.
    /// </summary>
    public class AudioGainSelect : Tool
    {
    }
}
