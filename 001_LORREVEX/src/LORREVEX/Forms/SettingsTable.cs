using System;
using System.Windows.Forms;

using LORREVEX.Framework.Tools;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// The settings of a device window: one labelled control a row.
    /// </summary>
    public class SettingsTable : TableLayoutPanel
    {
        public SettingsTable()
        {
            this.ColumnCount = 2;
            this.AutoSize = true;
            this.Dock = DockStyle.Top;
        }

        public T Add<T>(string label, T control) where T : Control
        {
            this.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            this.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// A whole number of any size.
        /// </summary>
        public static NumericUpDown Number()
        {
            return new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue };
        }

        /// <summary>
        /// A choice of fixed entries.
        /// </summary>
        public static ComboBox List(params object[] items)
        {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox.Items.AddRange(items);
            return comboBox;
        }

        /// <summary>
        /// Runs what the user asked for in a window; a failure goes to the log.
        /// </summary>
        public static void Try(Control window, Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Logger.Log(window.Text, LogLevel.Error, ex);
            }
        }
    }
}
