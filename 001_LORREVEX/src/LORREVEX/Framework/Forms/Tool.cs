namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    using LORREVEX.Framework.Controls;
    using LORREVEX.Framework.Options;
    using LORREVEX.Framework.Tools;

    /// <summary>
    ///  Base of every tool window. A tool is bound to its menu item: a click shows or hides it
    ///  and the item's check mark follows. Its title (Text) is the name ShowWindow, HideWindow and
    ///  SetWindowTitle look it up by. Closing hides it, so its settings and position stay.
    ///  Its controls are usable while its user level and test mode reach the ones it allows.
    /// </summary>
    public class Tool : Form, IMCDControlsUserLevelSupport, IMCDControlsTestModeSupport
    {
        private ToolStripMenuItem menuItem;
        private readonly List<Action> loaders = new List<Action>();
        private TableLayoutPanel settingsTable;
        private bool loading;
        private bool locked;
        private UserLevel allowedUserLevel = UserLevel.Operator;
        private UserLevel userLevel = UserLevel.Operator;
        private TestMode allowedTestMode = TestMode.Off;
        private TestMode testMode = TestMode.Off;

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

        /// <summary>
        ///     Locks the window's controls against the user; its readings go on.
        /// </summary>
        public bool Locked
        {
            get
            {
                return this.locked;
            }
            set
            {
                this.locked = value;
                this.EnableControls();
            }
        }

        public UserLevel AllowedUserLevel
        {
            get
            {
                return this.allowedUserLevel;
            }
            set
            {
                this.allowedUserLevel = value;
                this.EnableControls();
            }
        }

        public UserLevel UserLevel
        {
            get
            {
                return this.userLevel;
            }
            set
            {
                this.userLevel = value;
                this.EnableControls();
            }
        }

        public TestMode AllowedTestMode
        {
            get
            {
                return this.allowedTestMode;
            }
            set
            {
                this.allowedTestMode = value;
                this.EnableControls();
            }
        }

        public TestMode TestMode
        {
            get
            {
                return this.testMode;
            }
            set
            {
                this.testMode = value;
                this.EnableControls();
            }
        }

        private void EnableControls()
        {
            bool usable = !this.locked && this.userLevel >= this.allowedUserLevel && this.testMode >= this.allowedTestMode;
            foreach (Control control in this.Controls)
            {
                control.Enabled = usable;
            }
        }

        /// <summary>
        ///     Called by the module's timer after new data: shows the current readings and
        ///     settings.
        /// </summary>
        public virtual void RefreshReadings()
        {
            this.LoadSettings();
            this.Invalidate(true);
        }

        /// <summary>
        ///     Adds a setting row: the control shows what get gives, and a change by the user goes
        ///     at once to set, as text (a check box gives "1" or "0"). A refused value is logged
        ///     and the control shows the setting again.
        /// </summary>
        protected T AddSetting<T>(string label, T control, Func<object> get, Action<string> set) where T : Control
        {
            this.AddRow(label, control);
            ComboBox comboBox = control as ComboBox;
            NumericUpDown numeric = control as NumericUpDown;
            CheckBox checkBox = control as CheckBox;
            this.loaders.Add(() =>
            {
                object value = get();
                if (checkBox != null)
                {
                    checkBox.Checked = Convert.ToBoolean(value);
                }
                else if (numeric != null)
                {
                    // A field being edited keeps what is typed; it applies when the field is left.
                    if (!numeric.ContainsFocus)
                    {
                        numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, Convert.ToDecimal(value)));
                    }
                }
                else if (comboBox != null && comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    comboBox.SelectedIndex = comboBox.FindStringExact(Convert.ToString(value, CultureInfo.CurrentCulture));
                }
                else if (!control.Focused)
                {
                    control.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            });
            EventHandler changed = (sender, e) =>
            {
                if (this.loading)
                {
                    return;
                }
                try
                {
                    set(checkBox != null ? (checkBox.Checked ? "1" : "0") : numeric != null ? numeric.Value.ToString(CultureInfo.CurrentCulture) : control.Text);
                }
                catch (Exception ex)
                {
                    Logger.Log(this.Text, LORREVEX.Options.LogLevel.Error, ex);
                    this.LoadSettings();
                }
            };
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged += changed;
                if (comboBox.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    comboBox.Validated += changed;
                }
            }
            else if (numeric != null)
            {
                numeric.ValueChanged += changed;
                // Mono's field may not take in what was typed when it is left: take in a text that is not the shown value.
                numeric.Leave += (sender, e) =>
                {
                    decimal typed;
                    if (numeric.Text != numeric.Value.ToString("F" + numeric.DecimalPlaces, CultureInfo.CurrentCulture) && decimal.TryParse(numeric.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                    {
                        numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, typed));
                    }
                };
            }
            else if (checkBox != null)
            {
                checkBox.CheckedChanged += changed;
            }
            return control;
        }

        /// <summary>
        ///     Adds a labelled row to the window's settings table.
        /// </summary>
        protected T AddRow<T>(string label, T control) where T : Control
        {
            if (this.settingsTable == null)
            {
                this.settingsTable = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
                this.Controls.Add(this.settingsTable);
            }
            this.settingsTable.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            this.settingsTable.Controls.Add(control);
            return control;
        }

        /// <summary>
        ///     Shows the settings again in the controls of AddSetting.
        /// </summary>
        protected void LoadSettings()
        {
            this.loading = true;
            try
            {
                this.loaders.ForEach(load => load());
            }
            finally
            {
                this.loading = false;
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
            if (this.Visible)
            {
                this.RefreshReadings();
            }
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
