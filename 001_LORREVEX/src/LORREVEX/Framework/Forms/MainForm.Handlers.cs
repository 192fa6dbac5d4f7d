namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  The menu handlers of the main window.
    /// </summary>
    public partial class MainForm
    {
        private void ScriptToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void addNewLogicDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void virtualInterfaceSelectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void ScriptRunToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void ScriptStopToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void ScriptCurveDisplayImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }

        private void deleteLogicDesignersToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            throw new NotImplementedException("[scripts]");
        }
    }
}
