/*
 * Creates the measuring windows and gives each curve display a Source lambda that reads Input
 * again on every call, so a window shows the latest analysis when it paints. FFT, Phase and live
 * curves go through CurveData.FromChannels with a computed X step. XY pairs the raw channels
 * directly, and each ValuePanel shows one ValueType. OnLoad must already have assigned Input,
 * InputSelect, InputSelectOptions and Input's display windows.
 */
using LORREVEX.Framework.Forms;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// The measuring windows: the curves of the displays, the Phase and XY displays, the
        /// values list, the single values and the meters, each bound to its menu item.
        /// </summary>
        private void SetUpMeasureWindows()
        {
            // The lambdas capture this local, so they keep using this Input instance.
            LORREVEX.Modules.Input input = this.Input;
            this.InputSelect.OptionsWindow = this.InputSelectOptions;
            // The X step is the sample period. At 48000 Hz, points lie 1/48000 s, about 20.8 µs,
            // apart.
            input.LiveDisplay.Source = () => CurveData.FromChannels("Display", "Time (s)", 1.0 / input.LastSampleRate, input.GetDisplayData(0), input.GetDisplayData(1));
            input.FFTDisplay.Source = () =>
            {
                double[] ch1 = input.GetFFT(0), ch2 = input.GetFFT(1);
                // The spacing assumes the ch1 bins span half the sample rate. At 48000 Hz with
                // 1024 bins, each bin is 48000 / 2048 ≈ 23.4 Hz wide. ch2 is plotted with the same
                // spacing.
                return CurveData.FromChannels("FFT", "Frequency (Hz)", input.LastSampleRate / (2.0 * ch1.Length), ch1, ch2);
            };
            // The delegate is shared, so the embedded display and the FFT window compute the same
            // curves.
            input.EmbeddedFFTDisplay.Source = input.FFTDisplay.Source;
            this.AddTool(new CurveDisplay(), "Phase", this.phaseToolStripMenuItem).Source = () =>
            {
                double[] ch1 = input.GetPhase(0), ch2 = input.GetPhase(1);
                // It uses the same bin spacing as the FFT, derived from the length of ch1.
                return CurveData.FromChannels("Phase (degrees)", "Frequency (Hz)", input.LastSampleRate / (2.0 * ch1.Length), ch1, ch2);
            };
            // Channel 1 samples are the X values and channel 2 samples the Y values, so there is
            // one curve. FromChannels is not used because its X values are index-based.
            this.AddTool(new CurveDisplay(), "XY", this.xYToolStripMenuItem).Source = () => new CurveData
            {
                Title = "XY",
                XName = "Channel 1",
                Curves = { new Curve { Name = "Channel 2 over channel 1", X = input.GetData(0), Y = input.GetData(1) } }
            };
            this.AddTool(new ValuesList(input), "Values list", this.valuesToolStripMenuItem);
            // Every panel here passes -1 as the last argument. The two RMS Channel panels below
            // pass 0 and 1, the indices the Source lambdas use for channels 1 and 2.
            this.AddTool(new ValuePanel(input, ValueType.Frequency, "Hz", -1), "Frequency", this.freqencyToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMS, "V", -1), "RMS", this.rMSToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMSDBV, "dBV", -1), "RMS dBV", this.rMSDBVToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMSDBU, "dBu", -1), "RMS dBu", this.rMSDBuToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMSFS, "FS", -1), "RMS (FS)", this.rMSFSToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMSDBFS, "dBFS", -1), "RMS (FSdB)", this.rMSFSdBToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.PtoP, "V", -1), "Peak (PtoP)", this.peakToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDAllPCT, "%", -1), "THD All (%)", this.tHDAllToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDEvenPCT, "%", -1), "THD Even (%)", this.tHDEvenToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDOddPCT, "%", -1), "THD Odd (%)", this.tHDOddToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDAllDB, "dB", -1), "THD All (dB)", this.tHDAlldBToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDEvenDB, "dB", -1), "THD Even (dB)", this.tHDEvendBToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.THDOddDB, "dB", -1), "THD Odd (dB)", this.tHDOdddBToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.SNDB, "dB", -1), "S/N (dB)", this.sNdbToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.SNADDB, "dB", -1), "S/N Add (dB)", this.sNToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMS, "V", 0), "RMS Channel 1", this.rMSChannel1ToolStripMenuItem);
            this.AddTool(new ValuePanel(input, ValueType.RMS, "V", 1), "RMS Channel 2", this.rMSChannel2ToolStripMenuItem);
        }
    }
}
