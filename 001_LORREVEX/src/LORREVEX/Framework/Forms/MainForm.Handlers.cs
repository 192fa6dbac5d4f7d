namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  The menu handlers of the main window.
    /// </summary>
    public partial class MainForm
    {
        private void LocalToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void RemoteToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void OptionsToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void ResetToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void RegisterComServerToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void ChangeLogToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void GeneralHelpToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void ContentToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void reportProblemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void ClearToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void CopyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void ShowLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

        private void toolStripSplitButton_DropDownOpening(object sender, EventArgs e)
        {
            throw new NotImplementedException("[main-window]");
        }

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
