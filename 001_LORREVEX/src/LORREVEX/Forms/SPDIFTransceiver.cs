using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; S/PDIF transceiver.
    /// </summary>
    public class SPDIFTransceiver : Tool
    {
    }
}
