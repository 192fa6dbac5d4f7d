/*
 * Builds a modal dialog with one tab per object passed in, each edited in a property grid, plus OK
 * and Cancel buttons that set the dialog result.
 */
namespace LORREVEX.Framework.Forms
{
    using System.Windows.Forms;

    /// <summary>
    ///  Edits settings objects, one tab with a property grid each; OK keeps the changes.
    /// </summary>
    public class SettingsDialog : Form
    {
        public SettingsDialog(string title, params object[] settings)
        {
            this.Text = title;
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
            foreach (object setting in settings)
            {
                // Tabs are titled with the type name, so two objects of the same type get tabs
                // with the same title.
                TabPage page = new TabPage(setting.GetType().Name);
                // The grid writes each committed edit straight into the object it shows; the
                // buttons only set the dialog's result.
                page.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = setting });
                tabControl.TabPages.Add(page);
            }
            // Laid out right to left, so Cancel, added first, sits at the right edge with OK to
            // its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            this.Controls.Add(tabControl);
            this.Controls.Add(buttons);
            // Enter presses OK and Escape presses Cancel.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
