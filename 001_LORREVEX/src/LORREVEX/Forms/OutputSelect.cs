/*
 * Edits the output device, line, sample rate, bits, the gain of each channel and run through the
 * COM server's analyzer interface, reading each value back from that interface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Output: the output device, line, sample rate, bits, gain and run.
    /// </summary>
    public class OutputSelect : Tool
    {
        public OutputSelect()
        {
            this.ClientSize = new Size(320, 220);
            this.AddSetting("Device", SettingsTable.List(SoundCard.Device.Name), () => Api.OutputMixerDevice, v => Api.OutputMixerDevice = v);
            this.AddSetting("Line", SettingsTable.List(SoundCard.Device.Lines), () => Api.OutputMixerLine, v => Api.OutputMixerLine = v);
            this.AddSetting("Sample rate", SettingsTable.List("8000", "11025", "22050", "44100", "48000", "96000", "192000"), () => Api.OutputSampleRate, v => Api.OutputSampleRate = Convert.ToUInt32(v));
            this.AddSetting("Bits", SettingsTable.List("8", "16", "24", "32"), () => Api.OutputBitsPerSample, v => Api.OutputBitsPerSample = Convert.ToInt32(v));
            // Gain ranges from 0 to 100 in steps of 0.1, with two decimals shown.
            this.AddSetting("Gain Ch1", new NumericUpDown { DecimalPlaces = 2, Increment = 0.1m, Maximum = 100 }, () => Api.OutputGainCh1, v => Api.OutputGainCh1 = Convert.ToDouble(v));
            this.AddSetting("Gain Ch2", new NumericUpDown { DecimalPlaces = 2, Increment = 0.1m, Maximum = 100 }, () => Api.OutputGainCh2, v => Api.OutputGainCh2 = Convert.ToDouble(v));
            // The check box value arrives as text, and "1" means checked.
            this.AddSetting("Run", new CheckBox(), () => Api.OutputRun, v => Api.OutputRun = v == "1");
        }

        /// <summary>
        /// Read anew on each use, so every call goes to the interface the COM server currently
        /// holds.
        /// </summary>
        private static AudioAnalyzerInterface Api
        {
            get { return AudioAnalyzerComServer.AudioAnalyzerInterface; }
        }

        public bool Run
        {
            set
            {
                Api.OutputRun = value;
                // Reloads the editors so the Run check box and the other values show the state the
                // interface now reports.
                this.LoadSettings();
            }
        }
    }
}
