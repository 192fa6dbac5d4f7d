using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A settings window: one editor per setting of a target (a check box for a switch, a list for
    /// a name, a number field for a number), named like the setting. What the user changes goes
    /// to the target's property prefix + setting; while the window shows it reads them back.
    /// </summary>
    public class SettingsSelect : Tool
    {
        private readonly object target;
        private readonly string prefix;
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        private readonly Dictionary<Control, PropertyInfo> editors = new Dictionary<Control, PropertyInfo>();
        private readonly Timer timer = new Timer { Interval = 500 };
        private bool loading;

        public SettingsSelect(object target, string prefix, params string[] settings)
        {
            this.target = target;
            this.prefix = prefix;
            foreach (string setting in settings)
            {
                this.AddEditor(setting);
            }
            this.Controls.Add(this.table);
            this.ClientSize = new Size(320, 28 * settings.Length + 40);
            this.timer.Tick += (sender, e) => this.LoadValues();
        }

        /// <summary>
        /// The names a setting offers: wave forms, modulation forms or filter types.
        /// </summary>
        private static string[] Names(string setting)
        {
            return setting.EndsWith("WaveForm") ? LORREVEX.Modules.Output.WaveForms
                : setting.EndsWith("ModulationForm") ? LORREVEX.Modules.Output.ModulationForms
                : LORREVEX.Modules.Input.FilterTypes;
        }

        private void AddEditor(string setting)
        {
            PropertyInfo property = this.target.GetType().GetProperty(this.prefix + setting);
            Control editor;
            if (property.PropertyType == typeof(bool))
            {
                CheckBox box = new CheckBox();
                box.CheckedChanged += (sender, e) => this.Store(box, box.Checked);
                editor = box;
            }
            else if (property.PropertyType == typeof(string))
            {
                ComboBox list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                list.Items.AddRange(Names(setting));
                list.SelectedIndexChanged += (sender, e) => this.Store(list, list.SelectedItem);
                editor = list;
            }
            else
            {
                NumericUpDown number = new NumericUpDown { Minimum = -1000000, Maximum = 1000000, DecimalPlaces = property.PropertyType == typeof(int) ? 0 : 4 };
                number.ValueChanged += (sender, e) => this.Store(number, number.Value);
                editor = number;
            }
            editor.Name = setting;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.table.Controls.Add(new Label { Text = setting, AutoSize = true, Anchor = AnchorStyles.Left });
            this.table.Controls.Add(editor);
            this.editors.Add(editor, property);
        }

        /// <summary>
        /// Adds a button that runs an action on the target.
        /// </summary>
        protected void AddButton(string text, Action action)
        {
            Button button = new Button { Text = text, Name = text };
            button.Click += (sender, e) => action();
            this.table.Controls.Add(button);
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 14);
        }

        private void Store(Control editor, object value)
        {
            if (this.loading)
            {
                return;
            }
            PropertyInfo property = this.editors[editor];
            property.SetValue(this.target, Convert.ChangeType(value, property.PropertyType), null);
            this.LoadValues();
            foreach (Form tool in this.Owner.OwnedForms)
            {
                tool.Invalidate(true);
            }
        }

        /// <summary>
        /// Shows the target's values in the editors the user is not typing in.
        /// </summary>
        private void LoadValues()
        {
            this.loading = true;
            try
            {
                foreach (KeyValuePair<Control, PropertyInfo> pair in this.editors)
                {
                    object value = pair.Value.GetValue(this.target, null);
                    if (pair.Key is CheckBox)
                    {
                        ((CheckBox)pair.Key).Checked = (bool)value;
                    }
                    else if (pair.Key is ComboBox)
                    {
                        ((ComboBox)pair.Key).SelectedItem = value;
                    }
                    else if (!pair.Key.ContainsFocus)
                    {
                        NumericUpDown number = (NumericUpDown)pair.Key;
                        number.Value = Math.Max(number.Minimum, Math.Min(number.Maximum, Convert.ToDecimal(value)));
                    }
                }
            }
            finally
            {
                this.loading = false;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.LoadValues();
            }
            this.timer.Enabled = this.Visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
