using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Values &gt; one value and Meters: shows one measured value of both channels, or of one
    /// channel with a level meter (its RMS from -60 to 0 dB full scale).
    /// </summary>
    public class ValuePanel : Tool
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly ValueType valueType;
        private readonly string unit;
        private readonly int channel;
        private readonly Label valueLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 18) };
        private readonly ProgressBar meter = new ProgressBar { Dock = DockStyle.Bottom, Maximum = 600 };

        /// <summary>
        /// channel 0 or 1 shows that channel with a meter, -1 both channels.
        /// </summary>
        public ValuePanel(LORREVEX.Modules.Input input, ValueType valueType, string unit, int channel)
        {
            this.input = input;
            this.valueType = valueType;
            this.unit = unit;
            this.channel = channel;
            this.ClientSize = new Size(260, channel < 0 ? 110 : 90);
            this.Controls.Add(this.valueLabel);
            if (channel >= 0)
            {
                this.Controls.Add(this.meter);
            }
        }

        public override void RefreshReadings()
        {
            double[] values = this.input.AllValues[(int)this.valueType];
            if (this.channel < 0)
            {
                this.valueLabel.Text = "Ch1: " + this.Format(values[0]) + "\nCh2: " + this.Format(values[1]);
                return;
            }
            this.valueLabel.Text = this.Format(values[this.channel]);
            double level = this.input.AllValues[(int)ValueType.RMSDBFS][this.channel];
            this.meter.Value = double.IsNaN(level) ? 0 : (int)Math.Max(0, Math.Min(600, (level + 60) * 10));
        }

        private string Format(double value)
        {
            return value.ToString("0.0000", CultureInfo.CurrentCulture) + " " + this.unit;
        }
    }
}
