using System;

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
            this.AllValues = new double[Enum.GetValues(typeof(ValueType)).Length][];
            for (int i = 0; i < this.AllValues.Length; i++)
            {
                this.AllValues[i] = new double[2];
            }
        }

        public InputSelect InputSelect { get; set; }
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
        /// Takes over a buffer the device has recorded since the last call and analyses it; does
        /// nothing while no device records.
        /// </summary>
        public void ProcessNewData()
        {
            if (this.WaveIn == null)
            {
                return;
            }
            throw new NotImplementedException("[signal]");
        }

        public void ReAnalyzeData(double[,] data, uint sampleRate, double[] factors, bool flag)
        {
            throw new NotImplementedException("[analysis]");
        }

        public void AnalyzeData()
        {
            throw new NotImplementedException("[analysis]");
        }

        public void ClearData()
        {
            throw new NotImplementedException("[signal]");
        }

        public double[] GetData(int channel)
        {
            throw new NotImplementedException("[signal]");
        }

        public double[] GetFFT(int channel)
        {
            throw new NotImplementedException("[analysis]");
        }
    }
}
