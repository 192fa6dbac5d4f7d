using System;
using System.Windows.Forms;

using LORREVEX.Framework.Tools;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// The controls of the windows' setting rows (Tool.AddSetting, Tool.AddRow), and how a window
    /// runs what the user asks for.
    /// </summary>
    public static class SettingsTable
    {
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
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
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
