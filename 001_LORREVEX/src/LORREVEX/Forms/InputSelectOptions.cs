/*
 * Edits the input's FFT window, averages, oversampling and smoothing through the COM server's
 * analyzer interface. It sets the two calculate switches by name with SetValue, but reads their
 * state back from the Input module of the owning main form.
 */
using System.Drawing;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// The options of the Input window: FFT window type, averages, oversampling, smooth and what
    /// is calculated.
    /// </summary>
    public class InputSelectOptions : Tool
    {
        public InputSelectOptions()
        {
            this.ClientSize = new Size(320, 200);
            this.AddSetting("FFT window", SettingsTable.List(LORREVEX.Modules.Input.FFTWindowTypes), () => Api.InputFFTWindowType, v => Api.InputFFTWindowType = v);
            // A NumericUpDown has a minimum of 0 and no decimals by default, so the value text is
            // a whole number from 0 to 1000 and int.Parse can read it.
            this.AddSetting("Averages", new NumericUpDown { Maximum = 1000 }, () => Api.Averages, v => Api.Averages = int.Parse(v));
            this.AddSetting("Oversampling", new NumericUpDown { Maximum = 100 }, () => Api.OverSampling, v => Api.OverSampling = int.Parse(v));
            this.AddSetting("Smooth", new NumericUpDown { Maximum = 1000 }, () => Api.Smooth, v => Api.Smooth = int.Parse(v));
            // The getter needs the Owner to be an AudioAnalyzerMainForm; the setter passes the
            // check box value on as text.
            this.AddSetting("Calculate FFT", new CheckBox(), () => this.Input.CalculateFFT, v => Api.SetValue("AnalogInput.CalculateFFT", v));
            this.AddSetting("Calculate signal form", new CheckBox(), () => this.Input.CalculateSignalForm, v => Api.SetValue("AnalogInput.CalculateSignalForm", v));
        }

        private static AudioAnalyzerInterface Api
        {
            get { return AudioAnalyzerComServer.AudioAnalyzerInterface; }
        }

        /// <summary>
        /// Read through the owner on every call, so it works only once the window has an owner of
        /// that type.
        /// </summary>
        private LORREVEX.Modules.Input Input
        {
            get { return ((AudioAnalyzerMainForm)this.Owner).Input; }
        }
    }
}
