using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A settings window: one editor per setting of a target (a check box for a switch, a list for
    /// a name, a number field for a number), named like the setting. What the user changes goes
    /// to the target's property prefix + setting.
    /// </summary>
    public class SettingsSelect : Tool
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public SettingsSelect(object target, string prefix, params string[] settings)
        {
            foreach (string setting in settings)
            {
                PropertyInfo property = target.GetType().GetProperty(prefix + setting);
                Control editor = property.PropertyType == typeof(bool) ? new CheckBox()
                    : property.PropertyType == typeof(string) ? SettingsTable.List(Names(setting))
                    : (Control)new NumericUpDown { Minimum = -1000000, Maximum = 1000000, DecimalPlaces = property.PropertyType == typeof(int) ? 0 : 4 };
                editor.Name = setting;
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                this.AddSetting(setting, editor, () => property.GetValue(target, null), value =>
                {
                    property.SetValue(target, property.PropertyType == typeof(bool) ? value == "1" : Convert.ChangeType(value, property.PropertyType, CultureInfo.CurrentCulture), null);
                    this.LoadSettings();
                    foreach (Form tool in this.Owner.OwnedForms)
                    {
                        tool.Invalidate(true);
                    }
                });
            }
            this.Controls.Add(this.buttons);
            this.ClientSize = new Size(320, 28 * settings.Length + 40);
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

        /// <summary>
        /// Adds a button that runs an action on the target.
        /// </summary>
        protected void AddButton(string text, Action action)
        {
            Button button = new Button { Text = text, Name = text };
            button.Click += (sender, e) => action();
            this.buttons.Controls.Add(button);
        }
    }
}
