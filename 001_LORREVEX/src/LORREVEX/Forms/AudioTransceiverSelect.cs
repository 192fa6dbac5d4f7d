using System;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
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
        private static readonly string[] ranges = new[] { 0.01, 0.02, 0.04, 0.05, 0.1, 0.2, 0.4, 0.5, 1, 2, 4, 5, 10, 20, 40, 50 }.Select(v => v + " V").ToArray();

        private readonly AudioAnalyzerOptionsData options;
        private readonly AudioTransceiver transceiver;

        public AudioTransceiverSelect(AudioAnalyzerOptionsData options, AudioTransceiver transceiver)
        {
            this.options = options;
            this.transceiver = transceiver;
            this.AddSetting("Input range Ch1", SettingsTable.List(ranges), () => Range(options.AudioTransceiverInputGainCh1), v => Api.AudioTransceiverInputGainCh1 = Array.IndexOf(ranges, v));
            this.AddSetting("Input range Ch2", SettingsTable.List(ranges), () => Range(options.AudioTransceiverInputGainCh2), v => Api.AudioTransceiverInputGainCh2 = Array.IndexOf(ranges, v));
            this.AddSetting("Output gain Ch1", SettingsTable.Number(), () => options.AudioTransceiverOutputGainCh1, v => Api.AudioTransceiverOutputGainCh1 = int.Parse(v));
            this.AddSetting("Output gain Ch2", SettingsTable.Number(), () => options.AudioTransceiverOutputGainCh2, v => Api.AudioTransceiverOutputGainCh2 = int.Parse(v));
            this.AddSetting("", new CheckBox { Text = "DC input Ch1" }, () => options.AudioTransceiverDCInputCh1, v => Api.AudioTransceiverDCInputCh1 = v == "1");
            this.AddSetting("", new CheckBox { Text = "DC input Ch2" }, () => options.AudioTransceiverDCInputCh2, v => Api.AudioTransceiverDCInputCh2 = v == "1");
            this.transceiver.Opened += (s, e) => this.Apply();
        }

        private static AudioAnalyzerInterface Api
        {
            get { return AudioAnalyzerComServer.AudioAnalyzerInterface; }
        }

        /// <summary>
        /// The range of an index; an index outside the list (MeasurementRangeByIndex writes it
        /// unchecked) shows no range.
        /// </summary>
        private static string Range(int index)
        {
            return index >= 0 && index < ranges.Length ? ranges[index] : "";
        }

        /// <summary>
        /// Shows the settings and sends them to the transceiver when its link is open.
        /// </summary>
        public void Apply()
        {
            this.LoadSettings();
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
