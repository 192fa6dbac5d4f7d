using System;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; AudioAnalyzer gain: the gains, ranges and DC inputs of the transceiver hardware.
    /// They go to the transceiver whenever they change and when its link opens.
    /// </summary>
    public class AudioTransceiverSelect : Tool
    {
        /// <summary>
        /// The measurement ranges in volts; the position is the range index (MeasurementRangeToIndex).
        /// </summary>
        private static readonly object[] ranges = new[] { 0.01, 0.02, 0.04, 0.05, 0.1, 0.2, 0.4, 0.5, 1, 2, 4, 5, 10, 20, 40, 50 }.Select(v => (object)(v + " V")).ToArray();

        private readonly AudioAnalyzerOptionsData options;
        private readonly AudioTransceiver transceiver;
        private readonly SettingsTable table = new SettingsTable();
        private readonly ComboBox rangeCh1ComboBox = SettingsTable.List(ranges);
        private readonly ComboBox rangeCh2ComboBox = SettingsTable.List(ranges);
        private readonly NumericUpDown outputGainCh1UpDown = SettingsTable.Number();
        private readonly NumericUpDown outputGainCh2UpDown = SettingsTable.Number();
        private readonly CheckBox dcInputCh1CheckBox = new CheckBox { Text = "DC input Ch1" };
        private readonly CheckBox dcInputCh2CheckBox = new CheckBox { Text = "DC input Ch2" };
        private bool showing;

        public AudioTransceiverSelect(AudioAnalyzerOptionsData options, AudioTransceiver transceiver)
        {
            this.options = options;
            this.transceiver = transceiver;
            this.table.Add("Input range Ch1", this.rangeCh1ComboBox);
            this.table.Add("Input range Ch2", this.rangeCh2ComboBox);
            this.table.Add("Output gain Ch1", this.outputGainCh1UpDown);
            this.table.Add("Output gain Ch2", this.outputGainCh2UpDown);
            this.table.Add("", this.dcInputCh1CheckBox);
            this.table.Add("", this.dcInputCh2CheckBox);
            this.Controls.Add(this.table);
            this.Apply();

            this.rangeCh1ComboBox.SelectedIndexChanged += this.SettingChanged;
            this.rangeCh2ComboBox.SelectedIndexChanged += this.SettingChanged;
            this.outputGainCh1UpDown.ValueChanged += this.SettingChanged;
            this.outputGainCh2UpDown.ValueChanged += this.SettingChanged;
            this.dcInputCh1CheckBox.CheckedChanged += this.SettingChanged;
            this.dcInputCh2CheckBox.CheckedChanged += this.SettingChanged;
            this.transceiver.Opened += (s, e) => this.Apply();
        }

        private void SettingChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.options.AudioTransceiverInputGainCh1 = this.rangeCh1ComboBox.SelectedIndex;
                this.options.AudioTransceiverInputGainCh2 = this.rangeCh2ComboBox.SelectedIndex;
                this.options.AudioTransceiverOutputGainCh1 = (int)this.outputGainCh1UpDown.Value;
                this.options.AudioTransceiverOutputGainCh2 = (int)this.outputGainCh2UpDown.Value;
                this.options.AudioTransceiverDCInputCh1 = this.dcInputCh1CheckBox.Checked;
                this.options.AudioTransceiverDCInputCh2 = this.dcInputCh2CheckBox.Checked;
                SettingsTable.Try(this, this.Apply);
            }
        }

        private int ShownRange(int index)
        {
            return index >= 0 && index < ranges.Length ? index : -1;
        }

        /// <summary>
        /// Shows the settings and sends them to the transceiver when its link is open.
        /// </summary>
        public void Apply()
        {
            this.showing = true;
            // An index outside the list (MeasurementRangeByIndex writes it unchecked) shows no range.
            this.rangeCh1ComboBox.SelectedIndex = this.ShownRange(this.options.AudioTransceiverInputGainCh1);
            this.rangeCh2ComboBox.SelectedIndex = this.ShownRange(this.options.AudioTransceiverInputGainCh2);
            this.outputGainCh1UpDown.Value = this.options.AudioTransceiverOutputGainCh1;
            this.outputGainCh2UpDown.Value = this.options.AudioTransceiverOutputGainCh2;
            this.dcInputCh1CheckBox.Checked = this.options.AudioTransceiverDCInputCh1;
            this.dcInputCh2CheckBox.Checked = this.options.AudioTransceiverDCInputCh2;
            this.showing = false;

            if (this.transceiver.IsOpen)
            {
                this.transceiver.Command("RANGE1 " + this.options.AudioTransceiverInputGainCh1);
                this.transceiver.Command("RANGE2 " + this.options.AudioTransceiverInputGainCh2);
                this.transceiver.Command("OUTGAIN1 " + this.options.AudioTransceiverOutputGainCh1);
                this.transceiver.Command("OUTGAIN2 " + this.options.AudioTransceiverOutputGainCh2);
                this.transceiver.Command("DC1 " + (this.options.AudioTransceiverDCInputCh1 ? 1 : 0));
                this.transceiver.Command("DC2 " + (this.options.AudioTransceiverDCInputCh2 ? 1 : 0));
            }
        }
    }
}
