namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  The menu handlers of the main window.
    /// </summary>
    public partial class MainForm
    {
        private void SaveToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void SaveAsToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void LoadToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void RestoreToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void ImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void startSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void importFromOptionsXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void CloseAllToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

        private void AutoSaveTimerTick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[project]");
        }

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
    }
}
