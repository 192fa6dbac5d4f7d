using System;
using System.Globalization;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Tools;
using LORREVEX.Options;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; HMI Display: while active, puts the checked measured values of both channels on
    /// the HMI device once a second, one line a value ("RMS 0.7071 0"), over its link
    /// (Device &gt; HMI Communication) when that is open.
    /// </summary>
    public class HMIDisplay : Tool
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly RS232 link;
        private readonly CheckBox activeCheckBox = new CheckBox { Text = "Active", Dock = DockStyle.Top };
        private readonly CheckedListBox valuesListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Timer timer = new Timer { Interval = 1000 };

        public HMIDisplay(LORREVEX.Modules.Input input, RS232 link)
        {
            this.input = input;
            this.link = link;
            this.valuesListBox.Items.AddRange(Enum.GetNames(typeof(ValueType)));
            this.valuesListBox.SetItemChecked((int)ValueType.RMS, true);
            this.valuesListBox.SetItemChecked((int)ValueType.Frequency, true);
            this.Controls.Add(this.valuesListBox);
            this.Controls.Add(this.activeCheckBox);
            this.activeCheckBox.CheckedChanged += (s, e) => this.timer.Enabled = this.activeCheckBox.Checked;
            this.timer.Tick += this.TimerTick;
        }

        private void TimerTick(object sender, EventArgs e)
        {
            try
            {
                if (this.link.IsOpen)
                {
                    foreach (int index in this.valuesListBox.CheckedIndices)
                    {
                        double[] values = this.input.AllValues[index];
                        this.link.Command(string.Format(CultureInfo.InvariantCulture, "{0} {1:G6} {2:G6}", (ValueType)index, values[0], values[1]));
                    }
                }
            }
            catch (Exception ex)
            {
                // One failure stops the display rather than filling the log every second.
                this.activeCheckBox.Checked = false;
                Logger.Log(this.Text, LogLevel.Error, ex);
            }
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
