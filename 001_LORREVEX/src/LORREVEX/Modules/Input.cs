using System;
using System.Linq;
using System.Threading;

using LORREVEX.Forms;
using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The analyzer's input module: acquires both channels from the input device, keeps the last
    /// buffer and analyses the selection StartIndex..EndIndex into AllValues.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// The kinds of measured value; AllValues has one row per kind, in this order. The first
        /// seventeen are the rows GetReportData reports.
        /// </summary>
        public enum ValueType
        {
            PtoP, PtoPAbs, RMS, DC, AC, Frequency, SNAD, RMSBase, THDAll, THDOdd, NoiseTHD, THDEven, DCFFT, ACFFT, Noise, RMSFFT, SN,
            RMSDBU, RMSDBV, FS, FSDB, RMSFS, RMSDBFS, RMSBaseDBU, RMSBaseDBV,
            THDAllDB, THDEvenDB, THDOddDB, THDAllPCT, THDEvenPCT, THDOddPCT, SNADDB, SNDB,
            RiseTime, FallTime, HighTime, LowTime, DutyCycle, Min, Max
        }

        /// <summary>
        /// The kinds of data GetData hands out: the samples or the FFT.
        /// </summary>
        public enum DataType
        {
            RealData,
            FFT
        }

        private readonly AudioAnalyzerOptionsData options;

        public Input(AudioAnalyzerOptionsData options)
        {
            this.options = options;
            this.Filters = new InputFilter(options);
            this.AllValues = new double[Enum.GetValues(typeof(ValueType)).Length][];
            for (int i = 0; i < this.AllValues.Length; i++)
            {
                this.AllValues[i] = new double[2];
            }
        }

        public InputSelect InputSelect { get; set; }

        /// <summary>
        /// The filters 1-10, acting on each recorded buffer before its analysis.
        /// </summary>
        public InputFilter Filters { get; private set; }

        /// <summary>
        /// The line calibrations: a calibrated input line gives its readings in volts.
        /// </summary>
        public Calibration Calibration { get; set; }

        /// <summary>
        /// Volts per full scale of the input line (1 without calibration).
        /// </summary>
        private double FullScale
        {
            get { return this.Calibration == null ? 1 : this.Calibration.Factor(this.options.InputMixerDevice, this.options.InputMixerLine, true); }
        }

        public CurveDisplay LiveDisplay { get; set; }
        public CurveDisplay FFTDisplay { get; set; }
        public CurveDisplay EmbeddedFFTDisplay { get; set; }
        public CurveDisplay ImpedanceDisplay { get; set; }

        /// <summary>
        /// The input device while it records, else null.
        /// </summary>
        public WaveIn WaveIn { get; private set; }

        public uint LastSampleRate { get; private set; }
        public uint LastBufferSize { get; private set; }
        public bool DataAvailable { get; private set; }

        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public int CursorIndex { get; set; }
        public double ThresholdLow { get; set; }
        public double ThresholdHigh { get; set; }
        public double Holdtime { get; set; }

        /// <summary>
        /// One value with AudioAnalyzerOptionsData.CalculateSignalForm.
        /// </summary>
        public bool CalculateSignalForm
        {
            get { return this.options.CalculateSignalForm; }
            set { this.options.CalculateSignalForm = value; }
        }

        /// <summary>
        /// One value with AudioAnalyzerOptionsData.CalculateFFT.
        /// </summary>
        public bool CalculateFFT
        {
            get { return this.options.CalculateFFT; }
            set { this.options.CalculateFFT = value; }
        }

        /// <summary>
        /// The values of the last analysis: AllValues[(int)valueType][channel].
        /// </summary>
        public double[][] AllValues { get; private set; }

        /// <summary>
        /// The FFT window types the input offers.
        /// </summary>
        public static readonly string[] FFTWindowTypes = { "Rectangle", "Hanning", "Hamming", "Blackman" };

        /// <summary>
        /// The filter types a filter offers.
        /// </summary>
        public static readonly string[] FilterTypes = { "LowPass", "HighPass", "BandPass", "BandStop" };

        private readonly object dataLock = new object();
        private readonly AutoResetEvent newData = new AutoResetEvent(false);
        private Thread acquisition;
        private volatile bool run;
        private double[][] data = { new double[0], new double[0] };
        private double[][] fft = { new double[0], new double[0] };
        private int pending;
        private readonly System.Collections.Generic.Queue<double[][]> history = new System.Collections.Generic.Queue<double[][]>();

        /// <summary>
        /// Raised on the acquisition thread after each analysed buffer.
        /// </summary>
        public event EventHandler DataAnalysed;

        public bool Running
        {
            get { return this.run; }
        }

        /// <summary>
        /// More than 0: the next buffer is the last; the input then stops.
        /// </summary>
        public int Single { get; set; }

        /// <summary>
        /// Starts or stops recording from the input device and line of the settings.
        /// </summary>
        public void SetRun(bool value)
        {
            if (value == this.run)
            {
                return;
            }
            if (value && (this.options.InputMixerDevice != SoundCard.Device.Name || Array.IndexOf(SoundCard.Device.Lines, this.options.InputMixerLine) < 0))
            {
                // Refused here: on the acquisition thread the device's error would end the program.
                throw new Exception("No such input line: " + this.options.InputMixerDevice + " / " + this.options.InputMixerLine);
            }
            if (value && this.acquisition != null && this.acquisition != Thread.CurrentThread)
            {
                // A thread that stopped itself after a single buffer ends before a new one starts.
                this.acquisition.Join();
            }
            this.run = value;
            if (value)
            {
                this.WaveIn = new WaveIn
                {
                    InputDevice = this.options.InputMixerDevice,
                    InputLine = this.options.InputMixerLine,
                    Channels = 2,
                    SamplesPerSec = this.options.InputSampleRate,
                    BitsPerSample = this.options.InputBitsPerSample,
                    SampleSize = (uint)(2 * ((this.options.InputBitsPerSample + 7) / 8))
                };
                this.acquisition = new Thread(this.Acquire) { IsBackground = true, Name = "Input" };
                this.acquisition.Start();
            }
            else if (this.acquisition != null && this.acquisition != Thread.CurrentThread)
            {
                this.acquisition.Join();
            }
        }

        private void Acquire()
        {
            while (this.run)
            {
                uint rate = this.options.InputSampleRate;
                int count = (int)this.options.InputBufferSize;
                double[][] samples = SoundCard.Device.Record(this.options.InputMixerDevice, this.options.InputMixerLine, rate, count);
                double steps = Math.Pow(2, this.options.InputBitsPerSample - 1);
                double fullScale = this.FullScale;
                foreach (double[] channel in samples)
                {
                    for (int i = 0; i < channel.Length; i++)
                    {
                        channel[i] = Math.Round(Math.Max(-1, Math.Min(1, channel[i])) * steps) / steps * fullScale;
                    }
                }
                this.Filters.Apply(samples, rate);
                if (this.Single > 0)
                {
                    this.Single = 0;
                    this.run = false;
                }
                this.ReAnalyzeData(samples, rate);
                this.Average();
                Interlocked.Increment(ref this.pending);
                this.newData.Set();
                this.DataAnalysed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Forgets the buffers that arrived before.
        /// </summary>
        public void WaitReset()
        {
            Interlocked.Exchange(ref this.pending, 0);
            this.newData.Reset();
        }

        /// <summary>
        /// Waits for one analysed buffer that arrived after WaitReset; false when none comes
        /// within twice the buffer time and a second. Once the input has stopped (after a single
        /// buffer) the data at hand is the newest unless force asks for a new buffer. doEvents
        /// keeps the window answering while it waits.
        /// </summary>
        public bool Wait(bool doEvents, bool force)
        {
            if (!this.run && !force && this.pending == 0)
            {
                return this.DataAvailable;
            }
            DateTime timeout = DateTime.Now.AddSeconds(1 + 2.0 * this.options.InputBufferSize / this.options.InputSampleRate);
            while (true)
            {
                if (Interlocked.CompareExchange(ref this.pending, 0, 0) > 0)
                {
                    Interlocked.Decrement(ref this.pending);
                    return true;
                }
                if (DateTime.Now > timeout)
                {
                    return false;
                }
                this.newData.WaitOne(doEvents ? 10 : 100);
                if (doEvents)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Makes AllValues the mean of the last Averages x OverSampling analysed buffers.
        /// </summary>
        private void Average()
        {
            int runs = Math.Max(1, this.options.Averages) * Math.Max(1, this.options.OverSampling);
            lock (this.dataLock)
            {
                this.history.Enqueue(this.AllValues.Select(row => (double[])row.Clone()).ToArray());
                while (this.history.Count > runs)
                {
                    this.history.Dequeue();
                }
                for (int row = 0; row < this.AllValues.Length; row++)
                {
                    for (int channel = 0; channel < 2; channel++)
                    {
                        this.AllValues[row][channel] = this.history.Average(values => values[row][channel]);
                    }
                }
            }
        }

        private void ReAnalyzeData(double[][] samples, uint sampleRate)
        {
            lock (this.dataLock)
            {
                bool sameSize = samples[0].Length == this.LastBufferSize;
                this.data = samples;
                this.LastSampleRate = sampleRate;
                this.LastBufferSize = (uint)samples[0].Length;
                this.DataAvailable = true;
                if (!sameSize || this.EndIndex >= samples[0].Length || this.StartIndex > this.EndIndex)
                {
                    this.StartIndex = 0;
                    this.EndIndex = samples[0].Length - 1;
                }
                this.AnalyzeData();
            }
        }

        /// <summary>
        /// Analyses data (row 0 channel 1, row 1 channel 2) recorded at sampleRate, each channel
        /// scaled by its factor, as if it had just been recorded.
        /// </summary>
        public void ReAnalyzeData(double[,] data, uint sampleRate, double[] factors, bool flag)
        {
            int count = data.GetLength(1);
            double[][] samples = { new double[count], new double[count] };
            for (int channel = 0; channel < 2; channel++)
            {
                for (int i = 0; i < count; i++)
                {
                    samples[channel][i] = data[channel, i] * factors[channel];
                }
            }
            this.ReAnalyzeData(samples, sampleRate);
            this.DataAnalysed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Analyses the selection StartIndex..EndIndex of the last buffer into AllValues.
        /// </summary>
        public void AnalyzeData()
        {
            lock (this.dataLock)
            {
                for (int channel = 0; channel < 2; channel++)
                {
                    double[] selection = this.Selection(channel);
                    Analysis.TimeValues(selection, this.FullScale, this.AllValues, channel);
                    if (this.CalculateFFT)
                    {
                        this.fft[channel] = Analysis.Spectrum(selection, this.options.InputFFTWindowType);
                        Analysis.SpectrumValues(this.fft[channel], this.LastSampleRate, this.options.InputFFTWindowType, this.AllValues, channel);
                    }
                    else
                    {
                        // No spectrum of the old data stays on the FFT displays.
                        this.fft[channel] = new double[0];
                    }
                    if (this.CalculateSignalForm)
                    {
                        Analysis.SignalFormValues(selection, this.LastSampleRate, this.ThresholdLow, this.ThresholdHigh, this.Holdtime, this.AllValues, channel);
                    }
                }
            }
        }

        private double[] Selection(int channel)
        {
            double[] all = this.data[channel];
            int start = Math.Max(0, Math.Min(this.StartIndex, all.Length));
            int end = Math.Min(this.EndIndex, all.Length - 1);
            double[] selection = new double[Math.Max(0, end - start + 1)];
            Array.Copy(all, start, selection, 0, selection.Length);
            return selection;
        }

        public void ClearData()
        {
            lock (this.dataLock)
            {
                this.data = new[] { new double[0], new double[0] };
                this.fft = new[] { new double[0], new double[0] };
                this.DataAvailable = false;
                this.history.Clear();
                foreach (double[] row in this.AllValues)
                {
                    Array.Clear(row, 0, row.Length);
                }
            }
        }

        /// <summary>
        /// The samples of the last buffer of a channel (0 or 1).
        /// </summary>
        public double[] GetData(int channel)
        {
            lock (this.dataLock)
            {
                return (double[])this.data[channel].Clone();
            }
        }

        /// <summary>
        /// The samples of a channel as the display shows them: each the mean of Smooth samples
        /// around it (Smooth 0 or 1 leaves them as recorded).
        /// </summary>
        public double[] GetDisplayData(int channel)
        {
            double[] data = this.GetData(channel);
            int smooth = this.options.Smooth;
            if (smooth <= 1)
            {
                return data;
            }
            double[] smoothed = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                int from = Math.Max(0, i - smooth / 2), to = Math.Min(data.Length, from + smooth);
                double sum = 0;
                for (int j = from; j < to; j++)
                {
                    sum += data[j];
                }
                smoothed[i] = sum / (to - from);
            }
            return smoothed;
        }

        /// <summary>
        /// The phase (degrees) of each bin of the spectrum of the selection of a channel.
        /// </summary>
        public double[] GetPhase(int channel)
        {
            lock (this.dataLock)
            {
                return Analysis.PhaseSpectrum(this.Selection(channel), this.options.InputFFTWindowType);
            }
        }

        /// <summary>
        /// The spectrum of the selection of a channel: the RMS of each bin, bin k at
        /// k * sample rate / (2 * length).
        /// </summary>
        public double[] GetFFT(int channel)
        {
            lock (this.dataLock)
            {
                return (double[])this.fft[channel].Clone();
            }
        }
    }
}
