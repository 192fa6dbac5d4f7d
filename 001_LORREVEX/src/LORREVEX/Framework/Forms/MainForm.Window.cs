/*
 * Runs the main window's life: the constructors set up the start settings and controls, the Shown
 * handler publishes the remote object, loads the setup project and reveals the menus and dock
 * area, and the closing handlers choose between hiding, asking and ending. Tool windows are kept
 * in a list that FindTool searches by title. A resize only raises a flag, which a timer turns into
 * one panel layout. A second timer copies the last error and new logger lines into the window.
 * Exit raises exitRequested around Close so that the closing handler lets that close through.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Ipc;
    using System.Windows.Forms;

    /// <summary>
    ///  Start, layout, closing and the tool windows of the main window.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Kept in order of registration; FindTool returns the first match, so with duplicate
        /// titles the earliest registered tool wins.
        /// </summary>
        private readonly List<Tool> tools = new List<Tool>();
        private IpcServerChannel remoteChannel;
        /// <summary>
        /// Raised by Resize and ResizeEnd and cleared by ResizeTimerTick, so a burst of resizes
        /// costs one layout per tick.
        /// </summary>
        private bool resizePending;
        /// <summary>
        /// True only while Exit's own Close call runs.
        /// </summary>
        private bool exitRequested;

        public MainForm()
        {
            // Created before the Initialize steps run, so Program is not null while they work.
            this.Program = new LORREVEX.Framework.Program();
            this.InitializeComponent();
            this.InitializeProject();
            this.InitializeControl();
        }

        /// <summary>
        /// this() runs all initialization with default settings first; only then is the given
        /// program swapped in and the title refreshed.
        /// </summary>
        public MainForm(LORREVEX.Framework.Program program) : this()
        {
            this.Program = program;
            this.UpdateTitle();
        }

        /// <summary>
        ///     The start settings of this run.
        /// </summary>
        public LORREVEX.Framework.Program Program { get; private set; }

        /// <summary>
        ///     The framework's remote object, published at ipc://instance/VirtualInterface.
        /// </summary>
        public LORREVEX.Framework.Interface.Interface Interface { get; private set; }

        /// <summary>
        ///     Puts the module's menus into the main menu, before Info and Help.
        /// </summary>
        protected void MergeMainMenus(MenuStrip menuStrip)
        {
            // Module items go in at Info's position, one after another. If Info is at index 3 and
            // the module has two items, they land at 3 and 4 and Info moves to 5.
            int index = this.mainMenuStrip.Items.IndexOf(this.infoToolStripMenuItem);
            // The items are copied first because inserting an item into another strip takes it out
            // of its source collection, which would change the collection being enumerated.
            foreach (ToolStripItem item in menuStrip.Items.Cast<ToolStripItem>().ToArray())
            {
                this.mainMenuStrip.Items.Insert(index++, item);
            }
            // All of its items have moved away, so the emptied strip is hidden.
            menuStrip.Visible = false;
        }

        /// <summary>
        ///     Makes a tool window known to ShowWindow/HideWindow and binds it to its menu item.
        /// </summary>
        public void RegisterTool(Tool tool, ToolStripMenuItem menuItem)
        {
            // Setting MenuItem hooks the item's click and syncs its check mark; Owner keeps the
            // tool above the main window and minimizes it with it.
            tool.MenuItem = menuItem;
            tool.Owner = this;
            this.tools.Add(tool);
        }

        /// <summary>
        ///     The registered tool windows.
        /// </summary>
        public IList<Tool> Tools
        {
            get
            {
                return this.tools.AsReadOnly();
            }
        }

        /// <summary>
        ///     The tool window with this title; an unknown title is an error.
        /// </summary>
        public Tool FindTool(string title)
        {
            // The title must match exactly, including case.
            Tool tool = this.tools.FirstOrDefault(t => t.Text == title);
            if (tool == null)
            {
                // The exception is recorded as the last error, so the status strip shows it, and
                // is also thrown.
                throw this.SetLastError(new Exception("Unknown window: " + title));
            }
            return tool;
        }

        /// <summary>
        ///     Publishes the remote object under the instance name.
        /// </summary>
        private void OpenRemoteChannel()
        {
            this.Interface = new LORREVEX.Framework.Interface.Interface(this);
            this.remoteChannel = new IpcServerChannel("VirtualInterface " + this.Program.Instance, this.Program.Instance);
            ChannelServices.RegisterChannel(this.remoteChannel, false);
            // Publishes the existing Interface object, not a new one per call, under the URI
            // VirtualInterface.
            RemotingServices.Marshal(this.Interface, "VirtualInterface");
        }

        private void CloseRemoteChannel()
        {
            // A second call, or a call before the channel was opened, does nothing.
            if (this.remoteChannel != null)
            {
                RemotingServices.Disconnect(this.Interface);
                ChannelServices.UnregisterChannel(this.remoteChannel);
                this.remoteChannel = null;
            }
        }

        /// <summary>
        ///     Ends the program even with -HIDEONEXIT; -CONFIRM still asks.
        /// </summary>
        public void Exit(bool noConfirm)
        {
            if (noConfirm)
            {
                // This switches off the prompt for the rest of the run, not just for this close.
                this.Program.Confirm = false;
            }
            // Lets the closing handler's hide/CanClose check pass; the Confirm prompt can still
            // cancel.
            this.exitRequested = true;
            this.Close();
            this.exitRequested = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LayoutPanels()
        {
            // Both panels fill the base panel's client area, so switching between them needs no
            // extra layout.
            this.pleaseWaitPanel.Size = this.mainFormBasePanel.ClientSize;
            this.dockPanel.Size = this.mainFormBasePanel.ClientSize;
        }

        private void MainFormShown(object sender, EventArgs e)
        {
            this.OpenRemoteChannel();
            // An empty Setup means no project is loaded. A load failure is only recorded, so the
            // window still appears.
            if (this.Program.Setup != "")
            {
                try
                {
                    this.LoadProject(this.Program.Setup);
                }
                catch (Exception ex)
                {
                    this.SetLastError(ex);
                }
            }
            this.pleaseWaitPanel.Visible = false;
            this.dockPanel.Visible = true;
            this.mainMenuStrip.Visible = true;
            this.mainMenuStrip.Enabled = true;
            this.statusStrip.Visible = true;
            this.notifyIcon.Visible = this.Program.ShowTrayIcon;
            // Wide enough for every item of the merged main menu.
            int menuWidth = this.mainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Sum(i => i.Width + i.Margin.Horizontal) + this.mainMenuStrip.Padding.Horizontal;
            // Only widens, never narrows: a 400-pixel client with a 520-pixel menu becomes 520
            // wide.
            this.ClientSize = new System.Drawing.Size(Math.Max(this.ClientSize.Width, menuWidth), this.ClientSize.Height);
            this.CenterToScreen();
            this.LayoutPanels();
            // Hiding comes last, so the window is already sized and centred when it is brought
            // back.
            if (this.Program.HideOnStart)
            {
                this.Hide();
            }
        }

        private void MainFormResize(object sender, EventArgs e)
        {
            this.resizePending = true;
        }

        private void MainFormResizeBegin(object sender, EventArgs e)
        {
            // Layout is held while the user drags the border.
            this.SuspendLayout();
        }

        private void MainFormResizeEnd(object sender, EventArgs e)
        {
            // ResumeLayout(true) performs the layout held during the drag; the flag then has the
            // timer resize the panels.
            this.ResumeLayout(true);
            this.resizePending = true;
        }

        private void ResizeTimerTick(object sender, EventArgs e)
        {
            if (this.resizePending)
            {
                this.resizePending = false;
                this.LayoutPanels();
            }
        }

        /// <summary>
        ///     Shows the last error in the status strip and the new entries in the logger window.
        /// </summary>
        private void TimerTick(object sender, EventArgs e)
        {
            this.toolStripStatusLabel.Text = this.GetLastError();
            this.ClearErrorToolStripButton.Visible = this.GetLastError() != "";
            string[] entries = LORREVEX.Framework.Tools.Logger.Entries;
            // The logger text is replaced only while the window is visible, and only when its line
            // count differs from the logger's.
            if (this.loggerWindow.Visible && this.loggerWindow.Lines.Length != entries.Length)
            {
                this.loggerWindow.Lines = entries;
            }
        }

        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled when the window should hide or may not close. With
            // HideOnExit the window hides; with only CanClose false it stays open. Exit skips this
            // step.
            if (e.CloseReason == CloseReason.UserClosing && (this.Program.HideOnExit || !this.Program.CanClose) && !this.exitRequested)
            {
                e.Cancel = true;
                if (this.Program.HideOnExit)
                {
                    this.Hide();
                }
                return;
            }
            // The question is asked only for user closings, so a system shutdown is not held up.
            if (this.Program.Confirm && e.CloseReason == CloseReason.UserClosing
                && MessageBox.Show(this, "Close " + this.Text + "?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void MainFormFormClosed(object sender, FormClosedEventArgs e)
        {
            // The channel is unregistered so the instance's port is released.
            this.CloseRemoteChannel();
            this.notifyIcon.Visible = false;
        }

        private void NotifyIconClick(object sender, EventArgs e)
        {
            this.Show();
            // Restores the window from the tray or from being minimized.
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        private void ShowMainMenuToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.mainMenuStrip.Visible = this.showMainMenuToolStripMenuItem.Checked;
        }

        private void HideToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The tray icon is shown even if ShowTrayIcon is off; otherwise there would be no way
            // to bring the window back.
            this.notifyIcon.Visible = true;
            this.Hide();
        }

        private void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Passing false keeps the Confirm prompt.
            this.Exit(false);
        }
    }
}
