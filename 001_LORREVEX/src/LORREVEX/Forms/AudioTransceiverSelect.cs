using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; AudioAnalyzer gain: the gains, ranges and DC inputs of the transceiver hardware.
    /// </summary>
    public class AudioTransceiverSelect : Tool
    {
    }
}
