/*
 * Exposes the audio analyzer's readings, settings and actions to COM clients and scripts. Each
 * member forwards to the analyzer window (form) or to the main window (mainForm). Calls that touch
 * windows or devices mostly go through Run. Depending on invokeLevel, Run hands them to the main
 * window's thread or runs them on the caller's thread. Setting properties write into the shared
 * options object and then call OnSettingChanged, which reapplies or restarts the affected part.
 * GetStabValue drives the input through WaitReset and Wait to collect fresh readings. Embed and
 * ShowToolmonitorNonEmbedded share embeddedForms and mainFormBorderStyle to move windows into a
 * foreign parent control and back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using LORREVEX.AudioAnalyzerServer;
using LORREVEX.Forms;
using LORREVEX.Framework.Controls;
using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Interface;
using LORREVEX.Framework.Options;
using LORREVEX.Options;
using DataType = LORREVEX.Modules.Input.DataType;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// The analyzer as COM clients and scripts see it. Calls from other threads reach the main
    /// window as SetInvokeMode says.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class AudioAnalyzerInterface : IInterface
    {
        /// <summary>
        /// The analyzer window, fixed at construction; it is the source of Input, Output, Tools,
        /// Calibration and the options.
        /// </summary>
        private readonly AudioAnalyzerMainForm form;
        /// <summary>
        /// Starts as the analyzer window and is replaced by SetMainForm. Run marshals to this
        /// window's thread, and named values, presets, events and window commands are sent to it.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// With the default Invoke level, calls are marshalled through the main window until
        /// SetInvokeMode changes the level.
        /// </summary>
        private InvokeLevel invokeLevel = InvokeLevel.Invoke;
        /// <summary>
        /// Starts as an empty array so that ImpedanceData never returns null, even before any
        /// StartImpedance.
        /// </summary>
        private double[] impedanceData = new double[0];
        /// <summary>
        /// Forms that Embed has placed into a foreign parent, each listed once. ResizeEmbeddedForms
        /// sizes all of them, and ShowToolmonitorNonEmbedded removes the main window again.
        /// </summary>
        private readonly List<Form> embeddedForms = new List<Form>();
        /// <summary>
        /// The main window's border style, taken while it was still top-level, so that un-embedding
        /// can put it back after Embed has set it to None.
        /// </summary>
        private FormBorderStyle mainFormBorderStyle;

        public AudioAnalyzerInterface(AudioAnalyzerMainForm form)
        {
            this.form = form;
            // Both fields name the same window until SetMainForm is called.
            this.mainForm = form;
        }

        /// <summary>
        /// The settings of the analyzer.
        /// </summary>
        internal AudioAnalyzerOptionsData Options
        {
            get { return this.form.AudioAnalyzerOptionsData; }
        }

        public void SetMainForm(MainForm mainForm)
        {
            // Later Run calls and forwarded calls use the new window's thread and state; the
            // analyzer window in form stays the same.
            this.mainForm = mainForm;
        }

        public void SetInvokeMode(InvokeLevel mode)
        {
            this.invokeLevel = mode;
        }

        private T Run<T>(Func<T> call)
        {
            // Any level other than None goes through InvokeCall, including BeginInvoke, because a
            // result is wanted. With None the call runs on the caller's thread.
            return this.invokeLevel != InvokeLevel.None ? this.mainForm.InvokeCall(call) : call();
        }

        /// <summary>
        /// A lambda that assigns has a value and would take Run&lt;T&gt;: give such calls a block body.
        /// </summary>
        private void Run(Action call)
        {
            // A call is queued without waiting only in BeginInvoke mode and only from a foreign
            // thread. The caller then returns before the call has run.
            if (this.invokeLevel == InvokeLevel.BeginInvoke && this.mainForm.InvokeRequired)
            {
                this.mainForm.BeginInvoke(call);
            }
            else
            {
                // Every other case wraps the action as a function returning null, so the
                // Invoke/None rule of Run<T> applies to it as well.
                this.Run<object>(() => { call(); return null; });
            }
        }

        /// <summary>
        /// Applies a changed setting to the running analyzer.
        /// </summary>
        private void OnSettingChanged(string name)
        {
            // Tools are invalidated on every change, before any part-specific reapplication.
            this.form.InvalidateTools();
            // Prefixes are tried in this order. An input setting restarts the input only while it
            // runs; "Smooth" or "Impedance…" names match no branch and only redraw the tools.
            if (name.StartsWith("Input") && this.InputRun)
            {
                this.Run(() => { this.form.Input.SetRun(false); this.form.Input.SetRun(true); });
            }
            else if (name.StartsWith("OutputMixer") || name == "OutputSampleRate")
            {
                // The output is handed its own current running state. A stopped output is never
                // started by this.
                this.Run(() => this.form.Output.SetRun(this.form.Output.Running));
            }
            else if (name.StartsWith("AudioGain"))
            {
                this.Run(() => this.form.AudioGainSelect.Apply());
            }
            else if (name.StartsWith("AudioTransceiver"))
            {
                this.Run(() => this.form.AudioTransceiverSelect.Apply());
            }
        }

        /// <summary>
        /// Refuses a name that the setting does not offer.
        /// </summary>
        private void CheckName(string setting, string value)
        {
            // The list is chosen by the suffix of the setting name, and any other suffix falls
            // through to the FFT window types. For example, "ImpedanceWaveForm" is checked against
            // Output.WaveForms.
            string[] names = setting.EndsWith("WaveForm") ? LORREVEX.Modules.Output.WaveForms
                : setting.EndsWith("ModulationForm") ? LORREVEX.Modules.Output.ModulationForms
                : setting.EndsWith("FilterType") ? LORREVEX.Modules.Input.FilterTypes
                : LORREVEX.Modules.Input.FFTWindowTypes;
            // Array.IndexOf compares strings by Equals, which is exact and case-sensitive. A value
            // differing only in case is therefore refused.
            if (Array.IndexOf(names, value) < 0)
            {
                throw new Exception("Invalid " + setting + ": " + value);
            }
        }

        #region readings

        private double Value(ValueType valueType, int channel)
        {
            // AllValues is indexed [valueType][channel]. A channel outside a row's length throws
            // IndexOutOfRangeException.
            return this.form.Input.AllValues[(int)valueType][channel];
        }

        private double[] Values(ValueType valueType)
        {
            // Both channels, as [channel 0, channel 1].
            return new[] { this.Value(valueType, 0), this.Value(valueType, 1) };
        }

        /// <summary>
        /// These properties read the input directly, without Run, so they run on the caller's
        /// thread whatever the invoke mode.
        /// </summary>
        public double[] DataCh1 { get { return this.form.Input.GetData(0); } }
        public double[] DataCh2 { get { return this.form.Input.GetData(1); } }
        public double[] FFTCh1 { get { return this.form.Input.GetFFT(0); } }
        public double[] FFTCh2 { get { return this.form.Input.GetFFT(1); } }

        public double GetMeasurementValue(ValueType value, int channel)
        {
            return this.Value(value, channel);
        }

        /// <summary>
        /// Every value of a channel (0 or 1), in the order of ValueType.
        /// </summary>
        public double[] GetValues(int channel)
        {
            // One entry for each row of AllValues, taken from the given channel.
            return this.form.Input.AllValues.Select(row => row[channel]).ToArray();
        }

        /// <summary>
        /// Every value of both channels: [valueType][channel].
        /// </summary>
        public double[][] GetValuesEx()
        {
            // Each row is cloned, so the caller's arrays are not the input's own rows.
            return this.form.Input.AllValues.Select(row => (double[])row.Clone()).ToArray();
        }

        /// <summary>
        /// count samples (or FFT bins) of a channel from start on.
        /// </summary>
        public double[] GetData(DataType value, int channel, int start, int count)
        {
            // The range is checked against whichever array was chosen. For example, with 1024
            // samples, start 1000 with count 24 is accepted, count 25 throws, and count 0 returns
            // an empty array.
            double[] data = value == DataType.FFT ? this.form.Input.GetFFT(channel) : this.form.Input.GetData(channel);
            if (start < 0 || count < 0 || start + count > data.Length)
            {
                throw new Exception("Invalid range: " + start + ", " + count);
            }
            return data.Skip(start).Take(count).ToArray();
        }

        public double[,] GetRealData()
        {
            // The result has one row per channel and is sized by channel 1. A shorter channel 2
            // throws IndexOutOfRangeException; extra channel 2 samples are dropped.
            double[] ch1 = this.DataCh1, ch2 = this.DataCh2;
            double[,] data = new double[2, ch1.Length];
            for (int i = 0; i < ch1.Length; i++)
            {
                data[0, i] = ch1[i];
                data[1, i] = ch2[i];
            }
            return data;
        }

        /// <summary>
        /// Reads fresh values until minCount readings in a row lie within minimum..maximum and
        /// within tolerance of each other; gives their mean (getAvarage) or the last of them, or
        /// -999999999 when maxCount readings do not settle.
        /// </summary>
        public double GetStabValue(ValueType valueType, int channel, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage)
        {
            System.Collections.Generic.List<double> row = new System.Collections.Generic.List<double>();
            // The input's earlier running state is restored in the finally block, also when a
            // reading throws.
            bool wasRunning = this.InputRun;
            // The wait state is reset before the input is switched on. Each Wait(true, true) then
            // delivers one reading, and a false return is treated as an error.
            this.WaitReset();
            this.InputRun = true;
            try
            {
                // With maxCount 0 or less, nothing is read and the sentinel is returned.
                for (int reading = 0; reading < maxCount; reading++)
                {
                    if (!this.Wait(true, true))
                    {
                        throw new Exception("Internal single handling error");
                    }
                    double value = this.Value(valueType, channel);
                    // An out-of-range reading empties the row, so the accepted readings must
                    // follow each other without a gap.
                    if (value < minimum || value > maximum)
                    {
                        row.Clear();
                        continue;
                    }
                    row.Add(value);
                    // The oldest readings are dropped until the spread fits the tolerance. For
                    // example, with tolerance 0.1, [1.00, 1.05] plus 1.12 has a spread of 0.12, so
                    // 1.00 is removed, leaving [1.05, 1.12].
                    while (row.Max() - row.Min() > tolerance)
                    {
                        row.RemoveAt(0);
                    }
                    // With minCount of 1 or less, the first reading inside the range is returned
                    // at once.
                    if (row.Count >= minCount)
                    {
                        // Without averaging, the newest reading of the settled row is returned.
                        return getAvarage ? row.Average() : value;
                    }
                }
                return -999999999;
            }
            finally
            {
                this.InputRun = wasRunning;
            }
        }

        public double[] GetStabValues(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage)
        {
            // Channel 0 is settled first, then channel 1, each with its own readings. The call may
            // therefore read up to twice maxCount buffers.
            return new[]
            {
                this.GetStabValue(valueType, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage),
                this.GetStabValue(valueType, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage)
            };
        }

        /// <summary>
        /// Same as GetStabValue on channel 0; StabDataCh2 and StabData below do the same for
        /// channel 1 and both channels.
        /// </summary>
        public double StabDataCh1(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage)
        {
            return this.GetStabValue(valueType, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage);
        }

        public double StabDataCh2(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage)
        {
            return this.GetStabValue(valueType, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage);
        }

        public double[] StabData(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage)
        {
            return this.GetStabValues(valueType, minCount, maxCount, tolerance, minimum, maximum, getAvarage);
        }

        #endregion

        #region settings

        public bool InputRun
        {
            get { return this.form.Input.Running; }
            // The getter reads the state directly; the setter goes through Run, so in BeginInvoke
            // mode it may return before the input has changed.
            set { this.Run(() => this.form.Input.SetRun(value)); }
        }

        public bool OutputRun
        {
            get { return this.form.Output.Running; }
            set { this.Run(() => this.form.Output.SetRun(value)); }
        }

        /// <summary>
        /// Locks the input's windows against the user.
        /// </summary>
        public bool InputLock
        {
            get { return this.form.InputSelect.Locked; }
            // The chained assignment sets the window's lock and the stored option to the same
            // value.
            set { this.Run(() => this.form.InputSelect.Locked = this.form.InputSelectOptions.Locked = value); }
        }

        /// <summary>
        /// Locks the output's window against the user.
        /// </summary>
        public bool OutputLock
        {
            get { return this.form.Output.OutputSelect.Locked; }
            set { this.Run(() => this.form.Output.OutputSelect.Locked = value); }
        }

        /// <summary>
        /// More than 0: the input stops after its next buffer.
        /// </summary>
        public int Single
        {
            get { return this.form.Input.Single; }
            // Written directly to the input, not through Run.
            set { this.form.Input.Single = value; }
        }

        public int Smooth
        {
            get { return this.Options.Smooth; }
            // "Smooth" matches no branch of OnSettingChanged, so the change only redraws the
            // tools.
            set { this.Options.Smooth = value; this.OnSettingChanged("Smooth"); }
        }

        /// <summary>
        /// The RMS of the sweep at its start: SweepAmplitudeStartVolt times the RMS of its wave form.
        /// </summary>
        public double SweepAmplitudeStartRMS
        {
            // The conversion uses the current SweepWaveForm. With factor f, 2 V peak reads as 2f
            // RMS, and setting 1 RMS stores 1/f V. Changing the wave form afterwards keeps the
            // volt value and so changes the RMS.
            get { return this.SweepAmplitudeStartVolt * LORREVEX.Modules.Output.RmsFactor(this.SweepWaveForm); }
            set { this.SweepAmplitudeStartVolt = value / LORREVEX.Modules.Output.RmsFactor(this.SweepWaveForm); }
        }

        public double SweepAmplitudeStopRMS
        {
            get { return this.SweepAmplitudeStopVolt * LORREVEX.Modules.Output.RmsFactor(this.SweepWaveForm); }
            set { this.SweepAmplitudeStopVolt = value / LORREVEX.Modules.Output.RmsFactor(this.SweepWaveForm); }
        }

        /// <summary>
        /// The RMS of a generator: its peak (AmplitudeVolt) times the RMS of its wave form.
        /// </summary>
        private double GetAmplitudeRMS(int generator)
        {
            LORREVEX.Options.GeneratorData g = this.Options.Generators[generator];
            // The generator index is zero-based here.
            return g.AmplitudeVolt * LORREVEX.Modules.Output.RmsFactor(g.WaveForm);
        }

        private void SetAmplitudeRMS(int generator, double value)
        {
            LORREVEX.Options.GeneratorData g = this.Options.Generators[generator];
            // Stores the peak that gives the wanted RMS for the generator's current wave form.
            // OnSettingChanged is not called.
            g.AmplitudeVolt = value / LORREVEX.Modules.Output.RmsFactor(g.WaveForm);
        }

        public bool ImpedanceActiveCh1
        {
            get { return this.Options.ImpedanceActiveCh1; }
            set { this.Options.ImpedanceActiveCh1 = value; this.OnSettingChanged("ImpedanceActiveCh1"); }
        }

        public bool ImpedanceActiveCh2
        {
            get { return this.Options.ImpedanceActiveCh2; }
            set { this.Options.ImpedanceActiveCh2 = value; this.OnSettingChanged("ImpedanceActiveCh2"); }
        }

        public decimal ImpedanceAmplitude
        {
            get { return this.Options.ImpedanceAmplitude; }
            set { this.Options.ImpedanceAmplitude = value; this.OnSettingChanged("ImpedanceAmplitude"); }
        }

        public decimal ImpedanceUsedResistor
        {
            get { return this.Options.ImpedanceUsedResistor; }
            set { this.Options.ImpedanceUsedResistor = value; this.OnSettingChanged("ImpedanceUsedResistor"); }
        }

        public string ImpedanceWaveForm
        {
            get { return this.Options.ImpedanceWaveForm; }
            // The name is checked before the option is written, so a refused value leaves the
            // setting unchanged.
            set { this.CheckName("ImpedanceWaveForm", value); this.Options.ImpedanceWaveForm = value; this.OnSettingChanged("ImpedanceWaveForm"); }
        }

        /// <summary>
        /// The result of the last StartImpedance: one impedance (ohms) per frequency of
        /// Modules.Impedance.Frequencies, for channel 1 when it was active, then for channel 2.
        /// </summary>
        public double[] ImpedanceData
        {
            // Returns the stored array itself. Each StartImpedance replaces it with a new one.
            get { return this.impedanceData; }
        }

        public ScriptInterface Script
        {
            get { return this.mainForm.ScriptInterface; }
        }

        /// <summary>
        /// Generator 1..10.
        /// </summary>
        public GeneratorInterface Generator(int index)
        {
            // The public index is 1-based and is passed on zero-based. Each call returns a new
            // wrapper.
            if (index < 1 || index > 10)
            {
                throw new Exception("Index out of range");
            }
            return new GeneratorInterface(this, index - 1);
        }

        /// <summary>
        /// Filter 1..10.
        /// </summary>
        public FilterInterface Filter(int index)
        {
            if (index < 1 || index > 10)
            {
                throw new Exception("Index out of range");
            }
            return new FilterInterface(this, index - 1);
        }

        #endregion

        #region actions

        public void AllFiltersOff()
        {
            // Goes through FilterInterface, switching off both channels of each of the ten
            // filters.
            for (int index = 1; index <= 10; index++)
            {
                this.Filter(index).ActiveCh1 = false;
                this.Filter(index).ActiveCh2 = false;
            }
        }

        /// <summary>
        /// True when the input line in use has a line calibration.
        /// </summary>
        public bool IsInputCalibrated()
        {
            // The third argument of Find is true for the input line and false for the output line,
            // as in IsOutputCalibrated. Null means no calibration exists.
            return this.form.Calibration.Find(this.Options.InputMixerDevice, this.Options.InputMixerLine, true) != null;
        }

        /// <summary>
        /// True when the output line in use has a line calibration.
        /// </summary>
        public bool IsOutputCalibrated()
        {
            return this.form.Calibration.Find(this.Options.OutputMixerDevice, this.Options.OutputMixerLine, false) != null;
        }

        public bool Wait(bool doEvents, bool force)
        {
            // On a thread other than the analyzer window's, doEvents is dropped and the wait runs
            // without it.
            return this.form.Input.Wait(doEvents && !this.form.InvokeRequired, force);
        }

        public void WaitReset()
        {
            this.form.Input.WaitReset();
        }

        /// <summary>
        /// Every curve display fits its Y axis to its curves again.
        /// </summary>
        public void AutoScaleDisplays()
        {
            this.Run(() =>
            {
                // The embedded FFT display is added to the curve displays found among the tools.
                foreach (CurveDisplay display in this.form.Tools.OfType<CurveDisplay>().Concat(new[] { this.form.Input.EmbeddedFFTDisplay }))
                {
                    // A YScale of 0 lets each display fit its axis again on the next paint.
                    display.YScale = 0;
                    display.Invalidate();
                }
            });
        }

        /// <summary>
        /// The FFT displays span 0 .. 1 / factor (CurveDisplay.YScale).
        /// </summary>
        public void ScaleFFTDisplay(double factor)
        {
            this.Run(() =>
            {
                // Both FFT displays get the same factor; for example, 2 gives a span of 0 .. 0.5.
                this.form.Input.FFTDisplay.YScale = this.form.Input.EmbeddedFFTDisplay.YScale = factor;
                this.form.Input.FFTDisplay.Invalidate();
                this.form.Input.EmbeddedFFTDisplay.Invalidate();
            });
        }

        /// <summary>
        /// The live display spans -1 / factor .. 1 / factor (CurveDisplay.YScale).
        /// </summary>
        public void ScaleLiveDisplay(double factor)
        {
            this.Run(() =>
            {
                // For example, a factor of 4 gives a span of -0.25 .. 0.25.
                this.form.Input.LiveDisplay.YScale = factor;
                this.form.Input.LiveDisplay.Invalidate();
            });
        }

        /// <summary>
        /// Stops input and output, puts every analyzer setting back to its default and clears the
        /// data.
        /// </summary>
        public void Reset()
        {
            this.Run(() =>
            {
                // Input and output stop before the options are overwritten from a newly
                // constructed AudioAnalyzerOptionsData.
                this.form.Input.SetRun(false);
                this.form.Output.SetRun(false);
                MainForm.CopyOptions(new AudioAnalyzerOptionsData(), this.Options);
                this.form.Input.ThresholdLow = this.form.Input.ThresholdHigh = this.form.Input.Holdtime = 0;
                this.form.Input.Single = 0;
                // Visible tools refresh their readings only after the defaults are in place and
                // the data is cleared.
                this.Clear();
                foreach (Tool tool in this.form.Tools.Where(t => t.Visible))
                {
                    tool.RefreshReadings();
                }
            });
        }

        /// <summary>
        /// Clears the measured data and the displays.
        /// </summary>
        public void Clear()
        {
            this.Run(() =>
            {
                // The input's data is cleared first, then the tool displays and the embedded FFT
                // display.
                this.form.Input.ClearData();
                foreach (CurveDisplay display in this.form.Tools.OfType<CurveDisplay>().Concat(new[] { this.form.Input.EmbeddedFFTDisplay }))
                {
                    display.ClearDisplay();
                }
            });
        }

        public void StartSweep()
        {
            this.Run(() => this.form.Output.StartSweep());
        }

        public void StopSweep()
        {
            this.Run(() => this.form.Output.StopSweep());
        }

        /// <summary>
        /// Measures the impedance (ImpedanceData) and shows it in the impedance display.
        /// </summary>
        public void StartImpedance()
        {
            this.Run(() =>
            {
                // The measurement runs inside Run and replaces impedanceData with a new array.
                // Invalidate(true) also repaints the display's child controls.
                this.impedanceData = LORREVEX.Modules.Impedance.Measure(this.Options, this.form.Input, this.form.Output);
                this.form.Input.ImpedanceDisplay.Invalidate(true);
            });
        }

        public void SavePreset(string value)
        {
            this.Run(() => this.mainForm.SavePreset(value));
        }

        public void LoadPreset(string value)
        {
            this.Run(() => this.mainForm.LoadPreset(value));
        }

        #endregion

        #region named values

        public double GetValue(string name)
        {
            // The named-value calls below are answered by the main window, through Run.
            return this.Run(() => this.mainForm.GetValue(name));
        }

        public void GetValue(string name, out string value)
        {
            // The out overloads reuse GetString and GetValue.
            value = this.GetString(name);
        }

        public void GetValue(string name, out double value)
        {
            value = this.GetValue(name);
        }

        public string GetString(string name)
        {
            return this.Run(() => this.mainForm.GetString(name));
        }

        public void SetValue(string name, string value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public void SetString(string name, string value)
        {
            // Same as SetValue with a string.
            this.SetValue(name, value);
        }

        public void SetValue(string name, double value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public void SetEvent(string name)
        {
            this.Run(() => this.mainForm.SetEvent(name));
        }

        public void SetStream(string name, double[] value)
        {
            // Uses the main window's SetValue overload for a double array.
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public double[] GetStream(string name)
        {
            return this.Run(() => this.mainForm.GetStream(name, false, ""));
        }

        public string GetLastError()
        {
            // The error and event calls from here on bypass Run and run on the caller's thread.
            return this.mainForm.GetLastError();
        }

        public void ClearLastError()
        {
            this.mainForm.ClearLastError();
        }

        public string GetNextEvent()
        {
            return this.mainForm.GetNextEvent();
        }

        public bool HasEvents()
        {
            return this.mainForm.HasEvents();
        }

        public void ClearEvents()
        {
            this.mainForm.ClearEvents();
        }

        public void SetRemoteEvent(string value)
        {
            this.mainForm.SetRemoteEvent(value);
        }

        #endregion

        #region program and windows

        public string GetVersionString()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public int GetVersion()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // For example, version 2.5.13 gives 2 * 1000000 + 5 * 10000 + 13 = 2050013. The
            // revision is left out, and a minor above 99 or a build above 9999 would spill into
            // the next field.
            return version.Major * 1000000 + version.Minor * 10000 + version.Build;
        }

        public void SetPriority(ProcessPriorityClass value)
        {
            // Changes the priority class of the whole process.
            Process.GetCurrentProcess().PriorityClass = value;
        }

        /// <summary>
        /// Hands the level to every control and window of the main window and its tool windows
        /// that supports user levels.
        /// </summary>
        public void SetUserLevel(UserLevel value)
        {
            // The setter runs on the main window's thread for every match ForEachControl finds.
            this.Run(() => this.ForEachControl<IMCDControlsUserLevelSupport>(control => control.UserLevel = value));
        }

        /// <summary>
        /// Hands the test mode to every control and window that supports it.
        /// </summary>
        public void SetTestMode(TestMode value)
        {
            this.Run(() => this.ForEachControl<IMCDControlsTestModeSupport>(control => control.TestMode = value));
        }

        private void ForEachControl<T>(Action<T> action)
        {
            // The stack starts with the tool windows and then the main window, so the main window
            // is visited first. Children are pushed as each control is visited, which reaches
            // nested controls at any depth.
            Stack<Control> controls = new Stack<Control>(this.mainForm.Tools);
            controls.Push(this.mainForm);
            while (controls.Count > 0)
            {
                Control control = controls.Pop();
                if (control is T)
                {
                    // The cast goes through object because T has no constraint that relates it to
                    // Control.
                    action((T)(object)control);
                }
                foreach (Control child in control.Controls)
                {
                    controls.Push(child);
                }
            }
        }

        public void Close()
        {
            this.Run(() => this.mainForm.Exit(true));
        }

        public void Minimize()
        {
            this.Run(() => { this.mainForm.WindowState = FormWindowState.Minimized; });
        }

        public void Maximize()
        {
            this.Run(() => { this.mainForm.WindowState = FormWindowState.Maximized; });
        }

        public void ShowNormal()
        {
            // The window is shown first so that a hidden window also comes back in its normal
            // state.
            this.Run(() => { this.mainForm.Show(); this.mainForm.WindowState = FormWindowState.Normal; });
        }

        public void Show()
        {
            this.Run(() => this.mainForm.Show());
        }

        public void Hide()
        {
            this.Run(() => this.mainForm.Hide());
        }

        public void Activate()
        {
            this.Run(() => this.mainForm.Activate());
        }

        public void ShowMainMenu()
        {
            this.Run(() => { this.mainForm.MainMenuStrip.Visible = true; });
        }

        public void HideMainMenu()
        {
            this.Run(() => { this.mainForm.MainMenuStrip.Visible = false; });
        }

        public void ShowWindow(string title, int mode, bool activate)
        {
            this.Run(() =>
            {
                Tool tool = this.mainForm.FindTool(title);
                tool.Show();
                // Mode 2 minimizes and mode 3 maximizes; any other value gives the normal state.
                tool.WindowState = mode == 2 ? FormWindowState.Minimized : mode == 3 ? FormWindowState.Maximized : FormWindowState.Normal;
                if (activate)
                {
                    tool.Activate();
                }
            });
        }

        public void HideWindow(string title)
        {
            this.Run(() => this.mainForm.FindTool(title).Hide());
        }

        public void SetWindowTitle(string title, string value)
        {
            this.Run(() => { this.mainForm.FindTool(title).Text = value; });
        }

        public void SetTitle(string value)
        {
            this.Run(() => { this.mainForm.Text = value; });
        }

        public uint GetWindowHandle()
        {
            // The handle is read on the window's thread, because reading Handle creates the handle
            // if it does not exist yet.
            return this.Run(() => (uint)this.mainForm.Handle.ToInt64());
        }

        /// <summary>
        /// Puts a display into the control of this process whose handle is parent: mode 0 the
        /// live display, 1 the FFT display. show false hides it there.
        /// </summary>
        public void ShowEmbeddedForm(int parent, int left, int top, int width, int height, int mode, bool show)
        {
            this.Run(() =>
            {
                // Any mode other than 0 or 1 is refused before any window is touched.
                if (mode < 0 || mode > 1)
                {
                    throw new Exception("Invalid mode: " + mode);
                }
                this.Embed(mode == 0 ? this.form.Input.LiveDisplay : this.form.Input.EmbeddedFFTDisplay, parent, left, top, width, height, show);
            });
        }

        /// <summary>
        /// Puts the whole main window into the control of this process whose handle is parent.
        /// </summary>
        public void ShowToolmonitorEmbedded(int parent, int left, int top, int width, int height, bool show)
        {
            this.Run(() =>
            {
                // The style is saved only while the window is top-level. A repeated embed, with
                // the border already None, therefore keeps the style first saved.
                if (this.mainForm.TopLevel)
                {
                    this.mainFormBorderStyle = this.mainForm.FormBorderStyle;
                }
                this.Embed(this.mainForm, parent, left, top, width, height, show);
            });
        }

        /// <summary>
        /// Makes the embedded main window a window of its own again.
        /// </summary>
        public void ShowToolmonitorNonEmbedded()
        {
            this.Run(() =>
            {
                // Remove is false when the main window was not embedded; it is then only shown.
                if (this.embeddedForms.Remove(this.mainForm))
                {
                    this.mainForm.Parent = null;
                    this.mainForm.TopLevel = true;
                    // Mono keeps an un-parented window inside its hidden parent window: a new handle is a top-level window.
                    typeof(Control).GetMethod("RecreateHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.mainForm, null);
                    // Puts back the border style saved by ShowToolmonitorEmbedded.
                    this.mainForm.FormBorderStyle = this.mainFormBorderStyle;
                }
                this.mainForm.Show();
            });
        }

        /// <summary>
        /// Gives every embedded window the new size.
        /// </summary>
        public void ResizeEmbeddedForms(int width, int height)
        {
            // Only the size changes; each form keeps its position in its parent.
            this.Run(() => this.embeddedForms.ForEach(embedded => embedded.Size = new System.Drawing.Size(width, height)));
        }

        private void Embed(Form embedded, int parent, int left, int top, int width, int height, bool show)
        {
            // Control.FromHandle finds only Windows Forms controls created in this process, so the
            // int is taken as such a handle.
            Control control = Control.FromHandle(new IntPtr(parent));
            if (control == null)
            {
                throw new Exception("No window of this process has the handle " + parent);
            }
            // Owner and TopLevel are cleared before Parent is set, because Windows Forms does not
            // accept a top-level form as a child control.
            embedded.Owner = null;
            embedded.TopLevel = false;
            embedded.FormBorderStyle = FormBorderStyle.None;
            embedded.StartPosition = FormStartPosition.Manual;
            embedded.Dock = DockStyle.None;
            embedded.Parent = control;
            embedded.SetBounds(left, top, width, height);
            embedded.Visible = show;
            // Contains keeps a form that is embedded again from being listed twice.
            if (!this.embeddedForms.Contains(embedded))
            {
                this.embeddedForms.Add(embedded);
            }
        }

        #endregion
    }
}
