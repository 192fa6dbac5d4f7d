namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  Base of every tool window. A tool is bound to its menu item: a click shows or hides it
    ///  and the item's check mark follows. Its title (Text) is the name ShowWindow, HideWindow and
    ///  SetWindowTitle look it up by. Closing hides it, so its settings and position stay.
    /// </summary>
    public class Tool : Form
    {
        private ToolStripMenuItem menuItem;

        public Tool()
        {
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        ///     The menu item this tool is bound to, or null.
        /// </summary>
        public ToolStripMenuItem MenuItem
        {
            get
            {
                return this.menuItem;
            }
            set
            {
                if (this.menuItem != null)
                {
                    this.menuItem.Click -= this.MenuItemClick;
                }
                this.menuItem = value;
                if (this.menuItem != null)
                {
                    this.menuItem.Click += this.MenuItemClick;
                    this.menuItem.Checked = this.Visible;
                }
            }
        }

        private void MenuItemClick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.Hide();
            }
            else
            {
                this.Show();
                this.Activate();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.menuItem != null)
            {
                this.menuItem.Checked = this.Visible;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
