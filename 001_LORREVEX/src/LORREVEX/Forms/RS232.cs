using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A serial link and its window: port, settings, open/close, send and received text.
    /// </summary>
    public class RS232 : Tool
    {
    }
}
