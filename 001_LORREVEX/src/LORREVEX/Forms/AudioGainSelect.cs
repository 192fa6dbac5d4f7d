using System;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Hardware;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Audio gain: the audio gain device and its gains. While it is active, the gains go
    /// to the device at its address over its link (Device &gt; Audio gain communication) on port
    /// "COM" + AudioGainCOMPort.
    /// </summary>
    public class AudioGainSelect : Tool
    {
        private readonly AudioAnalyzerOptionsData options;
        private readonly RS232 link;
        private readonly SettingsTable table = new SettingsTable();
        private readonly CheckBox activeCheckBox = new CheckBox { Text = "Active" };
        private readonly NumericUpDown comPortUpDown = SettingsTable.Number();
        private readonly NumericUpDown baudrateUpDown = SettingsTable.Number();
        private readonly NumericUpDown addressUpDown = SettingsTable.Number();
        private readonly NumericUpDown ch1UpDown = SettingsTable.Number();
        private readonly NumericUpDown ch2UpDown = SettingsTable.Number();
        private bool showing;

        public AudioGainSelect(AudioAnalyzerOptionsData options, RS232 link)
        {
            this.options = options;
            this.link = link;
            this.table.Add("", this.activeCheckBox);
            this.table.Add("COM port", this.comPortUpDown);
            this.table.Add("Baud rate", this.baudrateUpDown);
            this.table.Add("Address", this.addressUpDown);
            this.table.Add("Gain Ch1", this.ch1UpDown);
            this.table.Add("Gain Ch2", this.ch2UpDown);
            this.Controls.Add(this.table);
            this.Apply();

            this.activeCheckBox.CheckedChanged += this.SettingChanged;
            foreach (NumericUpDown upDown in new[] { this.comPortUpDown, this.baudrateUpDown, this.addressUpDown, this.ch1UpDown, this.ch2UpDown })
            {
                upDown.ValueChanged += this.SettingChanged;
            }
        }

        private void SettingChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.options.AudioGainActive = this.activeCheckBox.Checked;
                this.options.AudioGainCOMPort = (int)this.comPortUpDown.Value;
                this.options.AudioGainBaudrate = (int)this.baudrateUpDown.Value;
                this.options.AudioGainAddress = (int)this.addressUpDown.Value;
                this.options.AudioGainCh1 = (int)this.ch1UpDown.Value;
                this.options.AudioGainCh2 = (int)this.ch2UpDown.Value;
                SettingsTable.Try(this, this.Apply);
            }
        }

        /// <summary>
        /// Shows the settings and, while the audio gain is active, sends the gains to the device.
        /// </summary>
        public void Apply()
        {
            this.showing = true;
            this.activeCheckBox.Checked = this.options.AudioGainActive;
            this.comPortUpDown.Value = this.options.AudioGainCOMPort;
            this.baudrateUpDown.Value = this.options.AudioGainBaudrate;
            this.addressUpDown.Value = this.options.AudioGainAddress;
            this.ch1UpDown.Value = this.options.AudioGainCh1;
            this.ch2UpDown.Value = this.options.AudioGainCh2;
            this.showing = false;

            if (this.options.AudioGainActive)
            {
                string portName = "COM" + this.options.AudioGainCOMPort;
                RS232Parameter parameter = this.link.Parameter;
                if (!this.link.IsOpen || this.link.PortName != portName || parameter.BaudRate != this.options.AudioGainBaudrate)
                {
                    parameter.BaudRate = (uint)this.options.AudioGainBaudrate;
                    this.link.Parameter = parameter;
                    this.link.PortName = portName;
                    this.link.OpenPort();
                }
                this.link.Command(this.options.AudioGainAddress + " GAIN1 " + this.options.AudioGainCh1);
                this.link.Command(this.options.AudioGainAddress + " GAIN2 " + this.options.AudioGainCh2);
            }
        }
    }
}
