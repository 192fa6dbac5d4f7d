using System;
using System.IO;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// The calibration file, where the constructors read it.
        /// </summary>
        private static string CalibrationFileName
        {
            get { return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AudioAnalyzerCalibration.xml"; }
        }

        /// <summary>
        /// Calibrates the input line against a sine of known RMS voltage on channel 1: its
        /// calibration value becomes the volts per full scale that make the reading the reference.
        /// </summary>
        private void CalibrateInput()
        {
            string device = this.audioAnalyzerOptionsData.InputMixerDevice, line = this.audioAnalyzerOptionsData.InputMixerLine;
            double reference;
            if (!ReferenceDialog.Ask(this, "Input calibration", "Apply a sine of known level to channel 1 of " + device + " / " + line + ". Its RMS voltage:", out reference))
            {
                return;
            }
            double reading = AudioAnalyzerComServer.AudioAnalyzerInterface.GetStabValue(ValueType.RMS, 0, 3, 3, double.MaxValue, 0, double.MaxValue, true);
            if (!(reading > 0))
            {
                throw new Exception("Input calibration: no signal on channel 1");
            }
            this.Calibration.Set(device, line, true, this.Calibration.Factor(device, line, true) * reference / reading);
            this.Calibration.SaveToFile(CalibrationFileName);
        }

        /// <summary>
        /// Calibrates the output line: it plays a sine of half full scale while the user enters
        /// the RMS voltage measured at channel 1.
        /// </summary>
        private void CalibrateOutput()
        {
            string device = this.audioAnalyzerOptionsData.OutputMixerDevice, line = this.audioAnalyzerOptionsData.OutputMixerLine;
            bool running = this.Output.Running;
            double reference;
            this.Output.CalibrationTone = 0.5;
            this.Output.SetRun(true);
            try
            {
                if (!ReferenceDialog.Ask(this, "Output calibration", device + " / " + line + " plays a 1 kHz sine of half full scale. The RMS voltage measured at channel 1:", out reference))
                {
                    return;
                }
            }
            finally
            {
                this.Output.CalibrationTone = 0;
                this.Output.SetRun(running);
            }
            this.Calibration.Set(device, line, false, reference / (0.5 / Math.Sqrt(2)));
            this.Calibration.SaveToFile(CalibrationFileName);
        }

        /// <summary>
        /// Writes the curves of the live display to a curve data file the user picks.
        /// </summary>
        private void ExportCurves()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = this.openCurveDialog.Filter, DefaultExt = "xml" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Input.LiveDisplay.Export(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads a curve data file (its first two curves, the first one's X step as sample time)
        /// into a stored curve set named after the file, and loads it.
        /// </summary>
        public void ImportCurveSet(string fileName)
        {
            CurveData data = CurveData.Load(fileName);
            if (data.Curves.Count == 0 || data.Curves[0].Y.Length < 2)
            {
                throw new Exception("No curve data in " + fileName);
            }
            double[] ch1 = data.Curves[0].Y;
            double[] ch2 = data.Curves.Count > 1 ? data.Curves[1].Y : new double[ch1.Length];
            double sampleRate = Math.Round(1 / (data.Curves[0].X[1] - data.Curves[0].X[0]));
            string name = Path.GetFileNameWithoutExtension(fileName);
            this.storedStreamingData.Remove(name);
            this.storedStreamingData.Add(name, new StreamingData(name, sampleRate, Math.Min(ch1.Length, ch2.Length), ch1, ch2));
            this.Input.InputSelect.SetStoredCurveSets(this.storedStreamingData);
            this.LoadCurveSet(name);
        }
    }
}
