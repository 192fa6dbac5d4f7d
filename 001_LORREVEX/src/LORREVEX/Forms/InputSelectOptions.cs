using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// The options of the Input window.
    /// </summary>
    public class InputSelectOptions : Tool
    {
    }
}
