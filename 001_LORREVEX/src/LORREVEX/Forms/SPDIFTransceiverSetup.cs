using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; S/PDIF transceiver setup.
    /// </summary>
    public class SPDIFTransceiverSetup : Tool
    {
    }
}
