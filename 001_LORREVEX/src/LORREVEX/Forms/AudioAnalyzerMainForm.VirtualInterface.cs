/*
 * Produces the candidate names for the virtual interface. They are the base class's names followed
 * by every combination of a prefix, a word from VirtualInterfaceWords and one of three suffixes.
 * The combinations are generated without checking, so many of them name nothing. The result is a
 * deferred LINQ query, built only when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Linq;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// The words the analyzer's named values are built of; with or without a Ch1/Ch2 suffix.
        /// </summary>
        private const string VirtualInterfaceWords =
            "AC ACFFT Active AllFiltersOff Amplitude AmplitudeRMS AmplitudeVolt Analyze AudioGain " +
            "AudioGainActive AudioGainAddress AudioGainBaudrate AudioGainCOMPort AudioTransceiverDCInput " +
            "AudioTransceiverInputGain AudioTransceiverOutputGain AutoScaleDisplays Averages CalculateFFT " +
            "CalculateSignalForm Channel1 Channel2 Clear Count CursorIndex CursorTime CurveExport DC DCFFT " +
            "Data DeleteAllStoredCurveSets DeleteCurveSet DutyCycle EndIndex EndTime ExistsCurveSet FFT " +
            "FFTWindowType FS FSDB FallTime Fast FilterLevel FilterOrder FilterType Find FindFalling " +
            "FindFallingIndex FindIndex FindRising FindRisingIndex Frequency FrequencyStart FrequencyStep " +
            "FrequencyStop HasAutoRange HighTime HoldTime ImpedanceData InputBitsPerSample InputBufferSize " +
            "InputLock InputMixerDevice InputMixerLine InputRun InputSampleRate IsInputCalibrated " +
            "IsOutputCalibrated IsValidMeasurementType Level LoadCurveSet LowTime Max MaxAverages MaxCount " +
            "MaxRangeIndex MeasurementRange MeasurementRangeByIndex MeasurementRangeByValue MeasurementType " +
            "Min ModulationForm ModulationIndex Noise NoiseTHD Normal OutputBitsPerSample OutputGain " +
            "OutputLock OutputMixerDevice OutputMixerLine OutputRun OutputSampleRate Phase PtoP PtoPAbs RMS " +
            "RMSBase RMSBaseDBU RMSBaseDBV RMSDBU RMSDBV RMSFFT RangeIndex RealData Reset " +
            "ResetChannelSelection ResetSelection RiseTime Run SN SNAD SNADDB SNDB SaveCurveSet " +
            "ScaleFFTDisplay ScaleLiveDisplay Select SelectExclusive Single Slow Smooth Speed StartImpedance " +
            "StartIndex StartSweep StartTime Stop StopSweep StoredCurveSetNames StreamActive StreamStatus " +
            "StreamingDuration StreamingMeasurementRange StreamingMeasurementRangeByIndex " +
            "StreamingMeasurementRangeByValue StreamingResolution StreamingSampleRate SweepActive " +
            "SweepAmplitudeStart SweepAmplitudeStartRMS SweepAmplitudeStop SweepAmplitudeStopRMS SweepDelay " +
            "SweepDuration SweepFrequencyStart SweepFrequencyStop SweepLoops SweepPhaseStart SweepPhaseStop " +
            "SweepWaveForm THDAll THDAllDB THDEven THDEvenDB THDOdd THDOddDB ThresholdHigh ThresholdLow " +
            "Tolerance UseAva UsedResistor ValidMeasurementTypes Wait WaveForm";

        /// <summary>
        /// The candidate names: every word under each of the analyzer's name prefixes, and the
        /// framework's own names. GetValidVirtualInterfaceNames keeps those a hook answers.
        /// </summary>
        protected override IEnumerable<string> GetVirtualInterfaceNames()
        {
            // The empty prefix gives the top-level names. With the two numbered prefixes added for
            // each of ten indices below, the list holds 6 + 20 = 26 prefixes.
            List<string> prefixes = new List<string> { "", Analoginput + ".", Analoginput + ".Ch1.", Analoginput + ".Ch2.", "StabData.", Impedance + "." };
            // There are ten generators and ten filters, matching the 1 to 10 loop that Disable all
            // uses for generators.
            for (int i = 1; i <= 10; i++)
            {
                prefixes.Add("Generator" + i + ".");
                prefixes.Add("Filter" + i + ".");
            }
            // For example, prefix "Generator3.", word "Active" and suffix "Ch1" give
            // "Generator3.ActiveCh1". Each word yields 26 × 3 names. Split(' ') is evaluated again
            // for each prefix. The constant separates its words by single spaces, so the split
            // yields no empty words.
            return base.GetVirtualInterfaceNames().Concat(
                from prefix in prefixes
                from word in VirtualInterfaceWords.Split(' ')
                from suffix in new[] { "", "Ch1", "Ch2" }
                select prefix + word + suffix);
        }
    }
}
