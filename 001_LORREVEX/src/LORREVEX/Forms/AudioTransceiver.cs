using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; AudioAnalyzer: the transceiver hardware.
    /// </summary>
    public class AudioTransceiver : Tool
    {
    }
}
