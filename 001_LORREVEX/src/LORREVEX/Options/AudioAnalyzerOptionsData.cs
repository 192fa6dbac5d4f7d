/*
 * Holds every analyzer setting with its default, and the classes for one generator and one filter.
 * InputFilter reads the Filters entries to build its sections. Output reads the generators, the
 * sweep, the impedance and the output settings each time it renders a buffer. The constructor
 * fills every generator and filter slot, so both arrays hold no null entries after construction.
 */
using System;

namespace LORREVEX.Options
{
    /// <summary>
    /// Every setting of the analyzer: input, output, generators, filters, sweep, impedance,
    /// devices and the stab data settings. The project keeps it as XML.
    /// </summary>
    [Serializable]
    public class AudioAnalyzerOptionsData : LORREVEX.Framework.Options.OptionsBase
    {
        public AudioAnalyzerOptionsData()
        {
            // The loop is bounded by Generators.Length but fills Filters too, so both arrays must
            // have the same length; both have ten slots.
            for (int i = 0; i < this.Generators.Length; i++)
            {
                this.Generators[i] = new GeneratorData();
                this.Filters[i] = new FilterData();
            }
        }

        #region Input
        public bool CalculateFFT { get; set; } = true;
        public bool CalculateSignalForm { get; set; } = true;
        public string InputMixerDevice { get; set; } = "AudioAnalyzer";
        public string InputMixerLine { get; set; } = "Analog";
        public uint InputBufferSize { get; set; } = 4096;
        public int Averages { get; set; }
        public int OverSampling { get; set; }
        public double WindowSize { get; set; } = 1;
        public uint InputSampleRate { get; set; } = 48000;
        public int InputBitsPerSample { get; set; } = 16;
        public string InputFFTWindowType { get; set; } = "Hanning";
        public int Smooth { get; set; }
        #endregion

        #region Output
        public string OutputMixerDevice { get; set; } = "AudioAnalyzer";
        public string OutputMixerLine { get; set; } = "Analog";
        /// <summary>
        /// Output divides the played sample position by this rate to get output time in seconds.
        /// </summary>
        public uint OutputSampleRate { get; set; } = 48000;
        /// <summary>
        /// Render quantises to 2^(bits-1) steps per full scale: 16 bits gives 32768 steps.
        /// </summary>
        public int OutputBitsPerSample { get; set; } = 16;
        /// <summary>
        /// Output multiplies the summed signal by this gain, then divides it by the line's
        /// calibration factor, then clips it to ±1.
        /// </summary>
        public double OutputGainCh1 { get; set; } = 1;
        public double OutputGainCh2 { get; set; } = 1;
        public int AudioGainCOMPort { get; set; } = 1;
        public bool AudioGainActive { get; set; }
        public int AudioGainAddress { get; set; }
        public int AudioGainBaudrate { get; set; } = 9600;
        public int AudioGainCh1 { get; set; }
        public int AudioGainCh2 { get; set; }
        public int AudioTransceiverInputGainCh1 { get; set; }
        public int AudioTransceiverInputGainCh2 { get; set; }
        public bool AudioTransceiverDCInputCh1 { get; set; }
        public bool AudioTransceiverDCInputCh2 { get; set; }
        public int AudioTransceiverOutputGainCh1 { get; set; }
        public int AudioTransceiverOutputGainCh2 { get; set; }
        #endregion

        #region Generators and filters
        public GeneratorData[] Generators { get; set; } = new GeneratorData[10];
        /// <summary>
        /// InputFilter chains the active filters of a channel in array order and multiplies their
        /// levels into one gain.
        /// </summary>
        public FilterData[] Filters { get; set; } = new FilterData[10];
        #endregion

        #region Sweep
        public bool SweepActiveCh1 { get; set; }
        public bool SweepActiveCh2 { get; set; }
        public string SweepWaveForm { get; set; } = "Sine";
        /// <summary>
        /// A start and a stop that are both above 0 and unequal make the sweep logarithmic: with 20
        /// and 20000, half way through a loop it plays sqrt(20 * 20000), about 632 Hz.
        /// </summary>
        public double SweepFrequencyStart { get; set; } = 20;
        public double SweepFrequencyStop { get; set; } = 20000;
        public double SweepAmplitudeStartVolt { get; set; } = 1;
        public double SweepAmplitudeStopVolt { get; set; } = 1;
        public double SweepPhaseStartCh1 { get; set; }
        public double SweepPhaseStartCh2 { get; set; }
        public double SweepPhaseStopCh1 { get; set; }
        public double SweepPhaseStopCh2 { get; set; }
        /// <summary>
        /// One loop lasts this many seconds, so the whole sweep lasts SweepDuration * SweepLoops
        /// seconds after SweepDelay.
        /// </summary>
        public double SweepDuration { get; set; } = 1;
        public double SweepDelay { get; set; }
        public int SweepLoops { get; set; } = 1;
        #endregion

        #region Impedance
        public bool ImpedanceActiveCh1 { get; set; }
        public bool ImpedanceActiveCh2 { get; set; }
        /// <summary>
        /// Render converts this value to double and uses it as the peak of the impedance signal.
        /// </summary>
        public decimal ImpedanceAmplitude { get; set; } = 1;
        public decimal ImpedanceUsedResistor { get; set; } = 1000;
        public string ImpedanceWaveForm { get; set; } = "Sine";
        #endregion

        #region Stab data
        public int StabDataCount { get; set; }
        public int StabDataMaxCount { get; set; }
        public double StabDataTolerance { get; set; }
        public double StabDataMin { get; set; }
        public double StabDataMax { get; set; }
        public bool StabDataUseAva { get; set; }
        #endregion
    }

    /// <summary>
    /// The settings of one generator.
    /// </summary>
    [Serializable]
    public class GeneratorData
    {
        public bool ActiveCh1 { get; set; }
        public bool ActiveCh2 { get; set; }
        /// <summary>
        /// This must be one of the names in Output.WaveForms, or rendering throws.
        /// </summary>
        public string WaveForm { get; set; } = "Sine";
        public double Frequency { get; set; } = 1000;
        public double FrequencyStart { get; set; } = 20;
        public double FrequencyStop { get; set; } = 20000;
        /// <summary>
        /// A step above 0, with a stop above the start, steps the frequency once a second: with
        /// 20..20000 and a step of 1000, floor(19980 / 1000) + 1 = 20 steps, running 20, 1020 …
        /// 19020 Hz.
        /// </summary>
        public double FrequencyStep { get; set; }
        public double AmplitudeVolt { get; set; } = 1;
        public double PhaseCh1 { get; set; }
        public double PhaseCh2 { get; set; }
        public string ModulationForm { get; set; } = "None";
        /// <summary>
        /// This is a percentage: Output divides it by 100, so 50 gives m = 0.5.
        /// </summary>
        public int ModulationIndex { get; set; }
    }

    /// <summary>
    /// The settings of one filter.
    /// </summary>
    [Serializable]
    public class FilterData
    {
        public bool ActiveCh1 { get; set; }
        public bool ActiveCh2 { get; set; }
        public string FilterType { get; set; } = "LowPass";
        public double FrequencyStart { get; set; } = 1000;
        public double FrequencyStop { get; set; } = 2000;
        /// <summary>
        /// BandStop uses (order + 1) / 2 notches in integer division, so 2 gives 1 notch and 3
        /// gives 2.
        /// </summary>
        public int FilterOrder { get; set; } = 2;
        /// <summary>
        /// This is in dB and becomes the factor 10^(Level / 20): 6 dB gives about 2.
        /// </summary>
        public double Level { get; set; }
    }
}
