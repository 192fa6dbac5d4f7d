namespace LORREVEX.Framework.WinFormsUI.Docking
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    ///  The area of the main window that holds the tool windows; a tool window opens as a
    ///  window of its own with DefaultFloatWindowSize.
    /// </summary>
    public class DockPanel : Panel
    {
        public object ActiveAutoHideContent { get; set; }

        public Size DefaultFloatWindowSize { get; set; } = new Size(400, 400);

        public DocumentStyle DocumentStyle { get; set; }
    }
}
