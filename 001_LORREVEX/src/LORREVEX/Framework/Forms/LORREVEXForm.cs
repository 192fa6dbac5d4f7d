namespace LORREVEX.Framework.Forms
{
    using System.Windows.Forms;

    /// <summary>
    ///  Base of the framework's windows.
    /// </summary>
    public class LORREVEXForm : Form
    {
    }
}
