/*
 * Runs a calibration and check pass on an audio transceiver, using an external analyzer called UPL
 * that is driven by text commands written to "UPL.Write" and answered through "UPL.Read". Main
 * resets both instruments, checks the digital inputs, calibrates fourteen analog output ranges on
 * each of two channels, checks the digital outputs, and then stores the factors and shows a
 * report. Output calibration writes gain words to the transceiver as hex messages, measures RMS at
 * the UPL, searches gains around an estimate and derives a signed correction factor. Each check
 * appends a CalibrationData row to calibrationDatas, which Main hands to the report view. Any
 * limit violation throws and stops the remaining steps.
 */
using LORREVEX.AUDIOANALYZER;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using LORREVEX.Framework.Controls;
using LORREVEX.Framework.Tools;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Main is the entry point. All access to the analyzer, the transceiver and the UPL goes
    /// through the inherited SetValue, GetValue, GetString and SetEvent calls, which take string
    /// keys.
    /// </summary>
    public class AudioTransceiverCalibration : AudioAnalyzerScript
    {
        private const int StabDataCount = 3;
        /// <summary>
        /// This value is used in two ways. StabData multiplies the stable-sample count by it to get
        /// StabData.MaxCount, so a count of 3 allows at most 30 readings. Both range tables also
        /// use it directly as range index 10.
        /// </summary>
        private const int StabDataCountCalib = 10;
        /// <summary>
        /// ResetAudioAnalyzerForCalibration applies this buffer size and the sample rate below to
        /// the analyzer before and after each run.
        /// </summary>
        private const int BufferSize = 4096;
        private const int SampleRate = 44100;
        
        private const bool CheckOnly = false;
        private const bool AnalogInputCalibration = false;
        private const bool AnalogOutputCalibration = true;
        private const bool StoreCalibrationValues = true;
        private const bool CheckFrequencyResponse = false;
        private const bool CheckDifferentLevels = false;
        private const bool CheckAnalogInputRanges = false;
        private const bool CheckAnalogOutputRanges = true;
        private const bool CheckDigitalInputRanges = true;
        private const bool CheckDigitalOutputRanges = true;

        /// <summary>
        /// AddReportData copies this into every report row. No code here assigns anything else, so
        /// every row carries this text.
        /// </summary>
        private string serialNumber = "???";

        /// <summary>
        /// Holds one report row. It records the target, the measured value and the allowed window
        /// for RMS, THD and frequency, each as a number and as a formatted string, plus the line
        /// name, channel, range, timestamp and serial number. It is a plain property bag with no
        /// validation.
        /// </summary>
        public class CalibrationData
        {
            private double rmsAim;
            private double freqAim;
            private DateTime time;
            private double rms;
            private double thd;
            private double freq;
            private int channel;
            private double minimumRMS;
            private double maximumRMS;
            private double minimumTHD;
            private double maximumTHD;
            private double minimumFreq;
            private double maximumFreq;
            private string line;
            private double range;
            private string rmsAimStr;
            private string freqAimStr;
            private string rmsStr;
            private string thdStr;
            private string freqStr;
            private string minimumRMSStr;
            private string maximumRMSStr;
            private string minimumTHDStr;
            private string maximumTHDStr;
            private string minimumFreqStr;
            private string maximumFreqStr;
            private string rangeStr;
            private string serialNumber;

            public double RMSAim { get { return rmsAim; } set { rmsAim = value; } }

            public double FreqAim { get { return freqAim; } set { freqAim = value; } }

            public DateTime Time { get { return time; } set { time = value; } }

            public double RMS { get { return rms; } set { rms = value; } }

            public double THD { get { return thd; } set { thd = value; } }

            public double Freq { get { return freq; } set { freq = value; } }

            public int Channel { get { return channel; } set { channel = value; } }

            public double MinimumRMS { get { return minimumRMS; } set { minimumRMS = value; } }

            public double MaximumRMS { get { return maximumRMS; } set { maximumRMS = value; } }

            public double MinimumTHD { get { return minimumTHD; } set { minimumTHD = value; } }

            public double MaximumTHD { get { return maximumTHD; } set { maximumTHD = value; } }

            public double MinimumFreq { get { return minimumFreq; } set { minimumFreq = value; } }

            public double MaximumFreq { get { return maximumFreq; } set { maximumFreq = value; } }

            public string Line { get { return line; } set { line = value; } }

            public double Range { get { return range; } set { range = value; } }

            public string RMSAimStr { get { return rmsAimStr; } set { rmsAimStr = value; } }

            public string FreqAimStr { get { return freqAimStr; } set { freqAimStr = value; } }

            public string RMSStr { get { return rmsStr; } set { rmsStr = value; } }

            public string THDStr { get { return thdStr; } set { thdStr = value; } }

            public string FreqStr { get { return freqStr; } set { freqStr = value; } }

            public string MinimumRMSStr { get { return minimumRMSStr; } set { minimumRMSStr = value; } }

            public string MaximumRMSStr { get { return maximumRMSStr; } set { maximumRMSStr = value; } }

            public string MinimumTHDStr { get { return minimumTHDStr; } set { minimumTHDStr = value; } }

            public string MaximumTHDStr { get { return maximumTHDStr; } set { maximumTHDStr = value; } }

            public string MinimumFreqStr { get { return minimumFreqStr; } set { minimumFreqStr = value; } }

            public string MaximumFreqStr { get { return maximumFreqStr; } set { maximumFreqStr = value; } }

            public string RangeStr { get { return rangeStr; } set { rangeStr = value; } }

            public string SerialNumber { get { return serialNumber; } set { serialNumber = value; } }
        }

        /// <summary>
        /// Main creates this list only after the operator confirms the cabling. AddReportData
        /// appends to it, so any check that runs before Main creates it would hit a null reference.
        /// </summary>
        List<CalibrationData> calibrationDatas;

        #region Script Methods

        /// <summary>
        /// The steps run in a fixed order: reset, digital input check, analog output calibration,
        /// digital output check, then the store events. Each step leaves the UPL and analyzer
        /// settings that the next step overwrites.
        /// </summary>
        public override void Main()
        {
            try
            {
                // A value of 0 from "UPL.IsActive" stops the run before any instrument is touched.
                if (GetValue("UPL.IsActive") == 0)
                {
                    MessageBox.Show("UPL not active! Please, set UPL active in setup.",
                        "Audio-Transceiver calibration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (MessageBox.Show("Connect generator and analyzer between UPL and Audio-Transceiver (anaolog and digital).",
                    "Audio-Transceiver calibration", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {                    
                    // A fresh list on each run keeps rows from an earlier run out of this report.
                    calibrationDatas = new List<CalibrationData>();

                    // Tracing is switched off for the run. The last line of Main sets it back to
                    // "Normal" even after an exception.
                    SetValue("TraceLevel", "None");
                    
                    ResetAudioAnalyzerForCalibration();                    
                    ResetUPL();
                    
                    Trace("Start Audio-Transceiver calibration", System.Drawing.Color.Blue);

                    // Reset calibration factors                    
                    SetEvent("AudioTransceiver.ResetCalibrationFactors");

                    // The calibration factors have just been reset, so this check and everything
                    // after it run against uncorrected factors until each range writes its own
                    // value.
                    DigitalInputCheck();

                    // Each output range writes its correction factor as soon as it is computed.
                    // The later StoreCalibrationFactors event is sent only if every step before it
                    // succeeds.
                    DoAnalogOutputCalibration();

                    DigitalOutputCheck();

                    // Set subslot and channel mask values for calibration
                    SetValue("AudioTransceiver.WriteMessage", "82");
                    
                    // Store calibration factors
                    SetEvent("AudioTransceiver.StoreCalibrationFactors");
                }
                // This line is also reached when the UPL is inactive or the dialog is cancelled.
                // In those cases no checks have run.
                Trace("Calibartion finished", System.Drawing.Color.Blue);

                // The report view reads its rows under this key, so the key must match the name
                // the report uses.
                RegisterUserData("CalibrationDatas", calibrationDatas);               
                SetEvent("Report view 1.Refresh");
                ShowWindow("Report view 1");
            }
            catch (Exception ex)
            {
                // An exception from any check skips the storing of calibration factors and the
                // report display. Only the message is traced.
                Trace("Exception during calibration: " + ex.Message);
            }
            // The analyzer and the UPL are reset again after the run, whether it succeeded or not;
            // a failing reset is traced, and tracing is set back to Normal in any case.
            try
            {
                ResetAudioAnalyzerForCalibration();
                ResetUPL();
            }
            catch (Exception ex)
            {
                Trace("Exception during calibration reset: " + ex.Message);
            }
            SetValue("TraceLevel", "Normal");
        }        

        /// <summary>
        /// Sets up the UPL analyzer for the digital checks. Sensors 1, 2 and 3 are set to THD in
        /// percent, RMS and frequency, which matches the indices GetUPLValue reads later (1 for
        /// THD, 2 for RMS, 3 for frequency).
        /// </summary>
        private void DigitalOutputCheck()
        {
            ProcessComand("INST2:NSEL 4");           
            ProcessComand("INP:SAMP:FREQ:MODE F44");

            ProcessComand("SENS:FUNC 'THD'");
            ProcessComand("SENS:UNIT PCT");
            ProcessComand("SENS2:FUNC 'RMS'");
            ProcessComand("SENS3:FUNC 'FREQ'");

            SetValue("OutputMixerLine", "Digital");
            // Both output gains use index 8 for the digital checks. The analog calibration changes
            // these per range, so this must run after that calibration.
            SetValue("AudioTransceiverOutputGainCh1", 8);
            SetValue("AudioTransceiverOutputGainCh2", 8);

            // The optical input type is measured first, then AES. Each channel is checked at 1 FS
            // with a window of 0.999 to 1.001 FS and a THD limit of 0.001 percent.
            ProcessComand("INP:TYPE OPT");
            
            Trace("Digital output (optical) check for channel 1", Color.Blue);
            DigitalOutputCheck("Digital output (optical)", 0);
            Trace("Digital output (optical) check for channel 2", Color.Blue);
            DigitalOutputCheck("Digital output (optical)", 1);
            
            ProcessComand("INP:TYPE AES");

            Trace("Digital output (electrical) check for channel 1", Color.Blue);
            DigitalOutputCheck("Digital output (electrical)", 0);
            Trace("Digital output (electrical) check for channel 2", Color.Blue);
            DigitalOutputCheck("Digital output (electrical)", 1);
        }

        /// <summary>
        /// Selects UPL input CH1 or CH2 (channel + 1) before measuring. The overload chain then
        /// fills in 1000 Hz and level 1.
        /// </summary>
        private void DigitalOutputCheck(string line, int channel)
        {
            ProcessComand("INP:SEL CH" + (channel + 1));
            OutputCalibrationCheck(line, channel, 1, 0.001, 0.001, "FS", "FS");
        }

        private void DoAnalogOutputCalibration()
        {
            // All 15 output ranges on both channels first get the default word (damper on, gain
            // 4095, sigDamper 0), so no leftover word affects the first measurement.
            ResetOutputCalibrationValues();

            ProcessComand("INST2:NSEL 1");           

            DoAnalogOutputCalibration("Analog output", 0);
            DoAnalogOutputCalibration("Analog output", 1);
        }

        /// <summary>
        /// This is the range table. Reference levels from 0.01 to 15 Vrms map to range indices 0
        /// through 13. The damper is set for indices 0 through 8. The voltage tolerance tightens
        /// from 1 percent to 0.5 percent to 0.1 percent as the level rises, and the THD limit goes
        /// from 0.1 to 0.05 to 0.01 percent. sigDamper is 2 for 0.01 V, 1 for 0.02 to 0.1 V and 0
        /// above.
        /// </summary>
        private void DoAnalogOutputCalibration(string line, int ch)
        {
            DoAnalogOutputCalibration(line, ch, 0.01, 0, true, 0.01, 0.1, 2);
            DoAnalogOutputCalibration(line, ch, 0.02, 1, true, 0.005, 0.05, 1);
            DoAnalogOutputCalibration(line, ch, 0.04, 2, true, 0.005, 0.05, 1);
            DoAnalogOutputCalibration(line, ch, 0.05, 3, true, 0.005, 0.05, 1);
            DoAnalogOutputCalibration(line, ch, 0.1, 4, true, 0.001, 0.01, 1);
            DoAnalogOutputCalibration(line, ch, 0.2, 5, true, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 0.4, 6, true, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 0.5, 7, true, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 1, 8, true, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 2, 9, false, 0.001, 0.01, 0);
            // StabDataCountCalib equals 10 here, so this row is range index 10 in the sequence
            // between 9 and 11.
            DoAnalogOutputCalibration(line, ch, 4, StabDataCountCalib, false, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 5, 11, false, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 10, 12, false, 0.001, 0.01, 0);
            DoAnalogOutputCalibration(line, ch, 15, 13, false, 0.001, 0.01, 0);
        }

        /// <summary>
        /// Calibrates one output range on one channel. The analyzer's Generator1 plays the
        /// reference level at 1 kHz on only the selected channel, and the UPL measures what comes
        /// out. The steps are: clear the factor, measure at full gain, estimate a gain, search
        /// around it, derive the correction factor, measure again, then run the limit check.
        /// </summary>
        private void DoAnalogOutputCalibration(string line, int channel, double referenceValue, int rangeIndex, bool damper,
            double voltageLimit, double thdLimit, int sigDamper)
        {
            Trace("Output calibration channel: " + (channel + 1) + " range: " + referenceValue + " Vrms", System.Drawing.Color.Blue);           
            SetValue("OutputMixerLine", "Analog");
            SetValue("AudioTransceiverOutputGainCh1", rangeIndex);
            SetValue("AudioTransceiverOutputGainCh2", rangeIndex);
            SetValue("Generator1.AmplitudeRMS", referenceValue);
            SetValue("Generator1.ActiveCh1", (channel == 0));
            SetValue("Generator1.ActiveCh2", (channel == 1));
            SetValue("Generator1.Frequency", 1000);
            SetEvent("AutoScaleDisplays");

            // The THD function is set while CH1 is selected, and then the channel under test is
            // selected.
            ProcessComand("INP:SEL CH1");
            ProcessComand("SENS:FUNC 'THD'");
            ProcessComand("SENS:UNIT PCT");
            ProcessComand("INP:SEL CH" + (channel + 1));

            // 4095 is the largest value that fits the three hex digits of the gain field. The
            // first measurement is taken at this gain.
            int gain = 4095;
            ProcessComand("SENS:FUNC 'THD'");
            ProcessComand("SENS:UNIT PCT");
            ProcessComand("SENS2:FUNC 'RMS'");
            ProcessComand("SENS3:FUNC 'FREQ'");

            // The factor is cleared to 0 so that the RMS readings below reflect the gain word
            // alone. Output is then stopped and restarted, and the same pair of calls follows the
            // final factor further down.
            SetValue("AudioTransceiver.CalibrationFactor.1." + rangeIndex + "." + channel, 0);
            SetValue("OutputRun", false);
            SetValue("OutputRun", true);
            WriteOutputCalibration(channel, rangeIndex, damper, gain, sigDamper);
            double rms = GetUPLValue(channel, 2, "V", true);
            Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5), Color.Brown);

            // With the damper on, output scales with the gain, so the estimate is 4096 * ref /
            // rms. For example, ref 0.1 V and a reading of 0.125 V give 3276.8, which rounds to
            // 3277. Without the damper the ratio is inverted: ref 2 V and a reading of 1.8 V give
            // 3686.4, which rounds to 3686.
            gain = damper ?
                (int)Math.Round(4096.0 * referenceValue / rms) :
                (int)Math.Round(4096.0 * rms / referenceValue);
            // The search tries gains within ±5 of the estimate and returns the one whose RMS is
            // closest to the reference. That gain is then written and measured again before the
            // factor is derived.
            gain = DoAnalogOutputCalibration(referenceValue, rangeIndex, channel, damper, gain, 5, out rms, sigDamper);
            WriteOutputCalibration(channel, rangeIndex, damper, gain, sigDamper);
            rms = GetUPLValue(channel, 2, "V", true);
            // The correction factor is round((1 - rms/ref) * 2^24). For example, rms 0.10001 V
            // against ref 0.1 V gives -0.0001 * 16777216 = -1677.7, which rounds to -1678. A
            // reading below the reference gives a positive value. Convert.ToInt16 throws
            // OverflowException once the relative error exceeds about 0.195 percent (32767 /
            // 2^24).
            Int16 value = Convert.ToInt16(Math.Round(((1 - rms / referenceValue) * (1 << 24))));
            Trace("Calibration value: " + gain + " (" + value + ")", Color.Brown);
            
            // The key takes the form CalibrationFactor.1.<range>.<channel>, the same key that was
            // cleared to 0 above.
            SetValue("AudioTransceiver.CalibrationFactor.1." + rangeIndex + "." + channel, value);
            SetValue("OutputRun", false);
            SetValue("OutputRun", true);
            rms = GetUPLValue(channel, 2, "V", true);
            Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5), Color.Brown);

            // The final check uses the range's tolerance and THD limit at 1000 Hz and adds a
            // report row in V.
            OutputCalibrationCheck(line, channel, referenceValue, voltageLimit, thdLimit, "V", "V");
        }

        /// <summary>
        /// This overload chain fills in 1000 Hz and level 1. Note that the final overload expects
        /// voltageUnitUPL before maximumTHD, so the chain reorders the arguments to match.
        /// </summary>
        private void OutputCalibrationCheck(string line, int channel, double referenceValue, double voltageLimit, double thdLimit,
            string voltageUnitUPL, string voltageUnit)
        {           
            OutputCalibrationCheck(line, channel, 1000, referenceValue, voltageLimit, thdLimit, 
                voltageUnitUPL, voltageUnit);
        }

        private void OutputCalibrationCheck(string line, int channel, int frequency, double referenceValue, 
            double voltageLimit, double thdLimit, string voltageUnitUPL, string voltageUnit)
        {            
            OutputCalibrationCheck(line, channel, frequency, referenceValue, 1, voltageLimit, voltageUnitUPL, thdLimit, voltageUnit);
        }

        /// <summary>
        /// Scans gains from start to stop inclusive, clamped to the range 0 to 4095. Each step
        /// writes the gain and measures it, and the closest reading wins; on ties the lower gain is
        /// kept because the comparison is strict. For example, an estimate of 3277 scans 3272
        /// through 3282. At least one reading must be above the reference and one at or below it,
        /// so the reference is bracketed. An estimate above 4095 collapses the scan to a single
        /// gain and therefore throws.
        /// </summary>
        private int DoAnalogOutputCalibration(double referenceValue, int rangeIndex, int channel, 
            bool damper, int gain, int gainRange, out double minRms, int sigDamper)
        {
            bool higher = false;
            bool lower = false;
            minRms = referenceValue;
            double minDiff = double.MaxValue;
            int minGain = gain;

            int startGain = Math.Min(4095, Math.Max(0, gain - gainRange));
            int stopGain = Math.Min(4095, Math.Max(0, gain + gainRange));

            for (int gainNew = startGain; gainNew <= stopGain; gainNew++)
            {
                double rms;
                double diff = DoAnalogOutputCalibration(referenceValue, rangeIndex, channel, damper, gainNew, out rms, sigDamper);

                if (rms > referenceValue)
                {
                    higher = true;
                }
                else
                {
                    lower = true;
                }
                if (diff < minDiff)
                {
                    minDiff = diff;
                    minGain = gainNew;
                    minRms = rms;
                }
            }
            if (!(lower && higher))
            {
                throw new Exception("Error during output calibration");
            }
            return minGain;
        }

        /// <summary>
        /// Runs one trial. It writes the gain word, triggers a fresh UPL measurement and returns
        /// the absolute distance from the reference, with the reading passed out through rms.
        /// </summary>
        private double DoAnalogOutputCalibration(double referenceValue, int rangeIndex, 
            int channel, bool damper, int gain, out double rms, int sigDamper)
        {
            WriteOutputCalibration(channel, rangeIndex, damper, gain, sigDamper);           
            rms = GetUPLValue(channel, 2, "V", true);
            
            Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5), Color.Brown);
            return Math.Abs(rms - referenceValue);
        }

        /// <summary>
        /// The reply must end with the unit text; for example, "0.10002V" with unit "V" parses to
        /// 0.10002. Replace removes every occurrence of the unit, not only the suffix. Parsing uses
        /// the invariant culture, so a '.' decimal is expected, and non-numeric text throws
        /// FormatException.
        /// </summary>
        private double GetUPLValue(int channel, int value, string unit, bool wait)
        {
            string result = GetUPLValue(channel, value, wait);
            if (!result.EndsWith(unit))
            {
                throw new Exception("Invalid measurement unit from UPL received " + result);
            }
            double rms = Convert.ToDouble(result.Replace(unit, ""), CultureInfo.InvariantCulture);
            return rms;
        }

        /// <summary>
        /// For each channel, routes the UPL analog generator to that channel, sets the other
        /// channel's input gain to index 14 and runs the input range table.
        /// </summary>
        private void DoAnalogInputCalibration()
        {
            SetUPLAnalogGenerator(0);
            SetValue("AudioTransceiverInputGainCh2", 14);
            InputCalibration("Analog input", 0);

            SetUPLAnalogGenerator(1);
            SetValue("AudioTransceiverInputGainCh1", 14);
            InputCalibration("Analog input", 1);
        }

        /// <summary>
        /// This is the input range table. Ranges from 0.1 to 50 Vrms map to indices 4 through 15.
        /// The reference stays at 20 V for the 40 V and 50 V ranges. The damper flag is set from 2
        /// V upward and the divider flag from 10 V upward.
        /// </summary>
        private void InputCalibration(string line, int ch)
        {
            InputCalibration(line, ch, 0.1, 4, 0.1, false, false, 0.01, 0.01);
            InputCalibration(line, ch, 0.2, 5, 0.2, false, false, 0.01, 0.002);
            InputCalibration(line, ch, 0.4, 6, 0.4, false, false, 0.01, 0.001);
            InputCalibration(line, ch, 0.5, 7, 0.5, false, false, 0.01, 0.001);
            InputCalibration(line, ch, 1, 8, 1, false, false, 0.01, 0.001);
            InputCalibration(line, ch, 2, 9, 2, true, false, 0.01, 0.001);
            InputCalibration(line, ch, 4, StabDataCountCalib, 4, true, false, 0.01, 0.001);
            InputCalibration(line, ch, 5, 11, 5, true, false, 0.01, 0.001);
            InputCalibration(line, ch, 10, 12, 10, true, true, 0.01, 0.001);
            InputCalibration(line, ch, 20, 13, 20, true, true, 0.01, 0.001);
            InputCalibration(line, ch, 40, 14, 20, true, true, 0.01, 0.001);
            InputCalibration(line, ch, 50, 15, 20, true, true, 0.01, 0.001);
        }

        /// <summary>
        /// The input mixer line is switched first, then the UPL digital generator is set for each
        /// channel in turn. This is done for optical and then for electrical.
        /// </summary>
        private void DigitalInputCheck()
        {
            SetValue("InputMixerLine", "Digital (optical)");            
            SetUPLDigitalGenerator(0);                        
            Trace("Digital input (optical) check for channel 1", Color.Blue);
            DigitalInputCheck("Digital input (optical)", 0);

            SetUPLDigitalGenerator(1);
            Trace("Digital input (optical) check for channel 2", Color.Blue);
            DigitalInputCheck("Digital input (optical)", 1);

            SetValue("InputMixerLine", "Digital (electrical)");            
            SetUPLDigitalGenerator(0);
            Trace("Digital input (electrical) check for channel 1", Color.Blue);
            DigitalInputCheck("Digital input (electrical)", 0);

            SetUPLDigitalGenerator(1);
            Trace("Digital input (electrical) check for channel 2", Color.Blue);
            DigitalInputCheck("Digital input (electrical)", 1);
        }

        private void DigitalInputCheck(string line, int channel)
        {
            DigitalInputCheck(line, channel, 1000, "FS");
        }

        /// <summary>
        /// Checks at 1 FS with a window of 0.999 to 1.001. The THD limit of 0.001 is compared with
        /// the analyzer's THD after it is scaled to percent.
        /// </summary>
        private void DigitalInputCheck(string line, int channel, int frequency, string voltageUnit)
        {
            InputCalibrationCheck(line, channel, frequency, 1, 1, 0.001, 0.001, 1, voltageUnit);
        }

        /// <summary>
        /// Because the output selection is per channel, this is called again before each channel's
        /// check.
        /// </summary>
        private void SetUPLDigitalGenerator(int channel)
        {
            ProcessComand("INSTrument:NSEL 3");            
            ProcessComand("OUTP:SEL CH" + (channel + 1));
            ProcessComand("OUTP:SAMP:MODE F44");
        }

        private void SetUPLAnalogGenerator(int channel)
        {
            ProcessComand("INSTrument:NSEL 1");
            ProcessComand("OUTP:SEL CH" + (channel + 1));
        }

        /// <summary>
        /// Sets the UPL generator to 1 kHz at the reference level and selects the analog input with
        /// the range's gain index. No measurement is taken here.
        /// </summary>
        private void InputCalibration(string line, int channel, double range, int rangeIndex,
            double referenceValue, bool damper, bool divider, double thdLimit, double voltageLimit)
        {
            Trace("Calibration for channel " + (channel + 1) + " Range: " + range + " Vrms", Color.Blue);

            SetUPLFrequency(1000);
            SetUPLVoltage(referenceValue * 1);
            SetValue("InputMixerLine", "Analog");                                        
            SetValue("AudioTransceiverInputGainCh" + (channel + 1), rangeIndex);
        }

        /// <summary>
        /// Both of these overloads forward to the nine-argument check with level 1. The caller's
        /// argument order differs from the target's, so each overload rearranges its arguments.
        /// </summary>
        private void InputCalibrationCheck(int channel, double referenceValue, string line,
            double voltageLimit, double thdLimit, double range, string voltageUnit)
        {
            InputCalibrationCheck(line, channel, referenceValue, 1000, voltageLimit, thdLimit, range, voltageUnit);
        }

        private void InputCalibrationCheck(string line, int channel, double referenceValue, double frequency,
            double voltageLimit, double thdLimit, double range, string voltageUnit)
        {
            InputCalibrationCheck(line, channel, frequency, referenceValue, 1, voltageLimit, thdLimit, range, voltageUnit);
        }

        /// <summary>
        /// Plays level * reference at the given frequency, then reads a stable FFT RMS through
        /// StabData. For example, ref 1 and limit 0.001 give a window of 0.999 to 1.001 with a
        /// tolerance of 0.0025. The window is enforced only through StabData's Min/Max settings and
        /// its failure value.
        /// </summary>
        private void InputCalibrationCheck(string line, int channel, double frequency, double referenceValue, double level,
            double voltageLimit, double thdLimit, double range, string voltageUnit)
        {            
            SetUPLVoltage(level * referenceValue);
            SetUPLFrequency(frequency);
            
            double min = level * referenceValue * (1 - voltageLimit);
            double max = level * referenceValue * (1 + voltageLimit);
            double rms = StabData("RMSFFT", channel, 3, min, max, referenceValue * 0.0025, true, false);
                       
            // The analyzer's THD reading is multiplied by 100 so that it compares against limits
            // given in percent.
            double thd = GetValue("THDAllCh" + (channel + 1)) * 100;
            double freq = GetValue("FrequencyCh" + (channel + 1));

            double maximumTHD = thdLimit;

            if (thd > maximumTHD)
            {
                throw new Exception("Invalid THD value");
            }
            // The measured frequency must be within 1 Hz of the requested one, and the report row
            // records that same window.
            if (Math.Abs(freq - frequency) > 1)
            {
                throw new Exception("Invalid frequency");
            }
            Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5) + " Vrms, (THD: " 
                + NumTools.FormatMeasurementValue(thd, 3) + "%, Freq: " + NumTools.FormatMeasurementValue(freq, 5) + "Hz)", Color.Green);

            AddReportData(line, channel, referenceValue * level, rms, min, max, thd, 0, maximumTHD, frequency, freq, 
                frequency - 1, frequency + 1, range, voltageUnit);
        }

        /// <summary>
        /// Stores each value both as a raw number and as a NumTools string. Voltages use the
        /// caller's unit (V or FS) together with its milli form, and frequencies use Hz together
        /// with kHz. Measured values and their limits also pass their target (rmsAim or freqAim) to
        /// the formatter. Each row is timestamped with DateTime.Now.
        /// </summary>
        private void AddReportData(string line, int channel, double rmsAim, double rms, double minimumRMS, double maximumRMS, double thd, 
            double minimumTHD, double maximumTHD, double freqAim, double freq, double minimumFreq, double maximumFreq, double range, string voltageUnit)
        {           
            calibrationDatas.Add(new CalibrationData
            {
                Time = DateTime.Now,
                Line = line,
                Channel = channel,
                RMSAim = rmsAim,
                RMSAimStr = NumTools.FormatMeasurementValueString(rmsAim, 4, new string[] { "m" + voltageUnit }, voltageUnit, new string[0]),
                FreqAim = freqAim,
                FreqAimStr = NumTools.FormatMeasurementValueString(freqAim, 4, new string[0], "Hz", new string[] { "kHz" }),
                RMS = rms,
                RMSStr = NumTools.FormatMeasurementValueString(rms, 4, new string[] { "m" + voltageUnit }, voltageUnit, new string[0], rmsAim),
                THD = thd,
                THDStr = NumTools.FormatMeasurementValueString(thd, 4, new string[0], "%", new string[0]),
                Freq = freq,
                FreqStr = NumTools.FormatMeasurementValueString(freq, 4, new string[0], "Hz", new string[] { "kHz" }, freqAim),
                MinimumRMS = minimumRMS,
                MinimumRMSStr = NumTools.FormatMeasurementValueString(minimumRMS, 4, new string[] { "m" + voltageUnit }, voltageUnit, new string[0], rmsAim),
                MaximumRMS = maximumRMS,
                MaximumRMSStr = NumTools.FormatMeasurementValueString(maximumRMS, 4, new string[] { "m" + voltageUnit }, voltageUnit, new string[0], rmsAim),
                MinimumTHD = minimumTHD,
                MinimumTHDStr = NumTools.FormatMeasurementValueString(minimumTHD, 5, new string[0], "%", new string[0]),
                MaximumTHD = maximumTHD,
                MaximumTHDStr = NumTools.FormatMeasurementValueString(maximumTHD, 5, new string[0], "%", new string[0]),
                MinimumFreq = minimumFreq,
                MinimumFreqStr = NumTools.FormatMeasurementValueString(minimumFreq, 4, new string[0], "Hz", new string[] { "kHz" }, freqAim),
                MaximumFreq = maximumFreq,
                MaximumFreqStr = NumTools.FormatMeasurementValueString(maximumFreq, 4, new string[0], "Hz", new string[] { "kHz" }, freqAim),
                Range = range,
                RangeStr = NumTools.FormatMeasurementValueString(range, 2, new string[] { "m" + voltageUnit }, voltageUnit, new string[0]),
                SerialNumber = serialNumber
            });
        }

        /// <summary>
        /// The analyzer's Generator1 plays the level on one channel. The UPL reads RMS first with a
        /// wait, and then THD and frequency without triggering again. Each reading that falls
        /// outside its limit throws with the offending value. For example, ref 0.1, level 1 and
        /// limit 0.001 allow 0.0999 to 0.1001.
        /// </summary>
        private void OutputCalibrationCheck(string line, int channel, double frequency, double referenceValue,
            double level, double voltageLimit, string voltageUnitUPL, double maximumTHD, string voltageUnit)
        {            
            SetValue("Generator1.AmplitudeRMS", referenceValue * level);
            SetValue("Generator1.Frequency", frequency);
            SetValue("Generator1.ActiveCh1", (channel == 0));
            SetValue("Generator1.ActiveCh2", (channel == 1));
            SetEvent("AutoScaleDisplays");

            double min = level * referenceValue * (1 - voltageLimit);
            double max = level * referenceValue * (1 + voltageLimit);

            double rms = GetUPLValue(channel, 2, voltageUnitUPL, true);
            if (rms < min || rms > max)
            {
                throw new Exception("Invalid RMS value " + rms);
            }
            double thd = GetUPLValue(channel, 1, "PCT", false);
            if (thd > maximumTHD)
            {
                throw new Exception("Invalid THD value " + thd);
            }
            double freq = GetUPLValue(channel, 3, "HZ", false);
            if (Math.Abs(freq - frequency) > 1)
            {
                throw new Exception("Invalid frequency " + freq);
            }

            Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5) + " Vrms, (THD: "
                + NumTools.FormatMeasurementValue(thd, 3) + "%, Freq: " + NumTools.FormatMeasurementValue(freq, 5) + "Hz)", Color.Green);

            // The report records the same ±1 Hz frequency window that the check just above enforces.
            AddReportData(line, channel, referenceValue * level, rms, min, max, thd, 0, maximumTHD, frequency, freq,
                frequency - 1, frequency + 1, referenceValue, voltageUnit);                        
        }

        /// <summary>
        /// The invariant culture writes "0.5" rather than a locale form such as "0,5", so the
        /// command text does not depend on the machine's settings.
        /// </summary>
        private void SetUPLVoltage(double referenceValue)
        {
            ProcessComand("SOUR:VOLT " + referenceValue.ToString(CultureInfo.InvariantCulture));
        }

        private void SetUPLFrequency(double referenceValue)
        {
            ProcessComand("SOUR:FREQ " + referenceValue.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the StabData settings and then reads "StabData.&lt;value&gt;Ch&lt;n&gt;".
        /// MaxCount is count * 10. A result of exactly -999999999 is treated as a failure and
        /// throws.
        /// </summary>
        private double StabData(string value, int channel, int count, double minimum, double maximum, double tolerance, bool useAverage, bool trace)
        {
            SetValue("StabData.Count", count);
            SetValue("StabData.MaxCount", count * StabDataCountCalib);
            SetValue("StabData.Tolerance", tolerance);
            SetValue("StabData.Min", minimum);
            SetValue("StabData.Max", maximum);
            SetValue("StabData.UseAva", useAverage);
            double rms = GetValue("StabData." + value + "Ch" + (channel + 1));
            if(rms == -999999999)
            {
                throw new Exception("Invalid " + value + "Ch" + (channel + 1) + " value");
            }
            if (trace)
            {
                Trace("RMS value channel " + (channel + 1) + ": " + NumTools.FormatMeasurementValue(rms, 5), Color.Brown);
            }
            SetEvent("AutoScaleDisplays");
            return rms;
        }

        /// <summary>
        /// Works like the output search, but the scan direction depends on the damper. With the
        /// damper on, gains go upward; without it, they go downward. Because ties keep the first
        /// gain found, the direction decides which of two equally close gains wins. The reference
        /// must still be bracketed by readings above it and at or below it.
        /// </summary>
        private int InputCalibration(int channel, double referenceValue, int gain, int gainRange, int range, bool damper, bool divider, out double minRms)
        {
            minRms = referenceValue;
            double minDiff = double.MaxValue;
            int minGain = gain;

            int startGain = Math.Min(4095, Math.Max(0, gain - gainRange));
            int stopGain = Math.Min(4095, Math.Max(0, gain + gainRange));

            bool lower = false;
            bool higher = false;            
            if (damper)
            {                
                for (int gainNew = startGain; gainNew <= stopGain; gainNew++)
                {
                    double rms = InputCalibration(gainNew, channel, referenceValue, range, damper, divider);
                    if (rms > referenceValue)
                    {
                        higher = true;                                                
                    }
                    else
                    {
                        lower = true;
                    }
                    double diff = Math.Abs(rms - referenceValue);
                    if (diff < minDiff)
                    {                        
                        minDiff = diff;
                        minGain = gainNew;
                        minRms = rms;
                    }
                }                
            }
            else
            {                
                for (int gainNew = stopGain; gainNew >= startGain; gainNew--)
                {
                    double rms = InputCalibration(gainNew, channel, referenceValue, range, damper, divider);
                    if (rms > referenceValue)
                    {
                        higher = true;
                    }
                    else
                    {
                        lower = true;
                    }
                    double diff = Math.Abs(rms - referenceValue);
                    if (diff < minDiff)
                    {                        
                        minDiff = diff;
                        minGain = gainNew;
                        minRms = rms;
                    }
                }                                
            }
            if (!(lower && higher))
            {
                throw new Exception("Error during input calibration");
            }
            return minGain;
        }

        /// <summary>
        /// Writes the gain word and then waits for three stable FFT RMS readings within ±25 percent
        /// of the reference, with a tolerance of 0.25 percent. The reading is traced.
        /// </summary>
        private double InputCalibration(int gainToCheck, int channel, double referenceValue, int range, bool damper, bool divider)
        {
            WriteInputCalibration(channel, range, divider, damper, gainToCheck);
            double rms = StabData("RMSFFT", channel, 3, referenceValue * 0.75, referenceValue * 1.25, referenceValue * 0.0025, true, true);
            return rms;
        }

        private void ResetUPL()
        {
            // After *RST, the UPL output is set to balanced and its voltage limit is set to 20.
            ProcessComand("*RST");
            ProcessComand("OUTP:TYPE BAL");
            ProcessComand("SOUR:VOLT:LIM 20");
        }
        
        /// <summary>
        /// Called before and after each run. It resets the analyzer, attaches both mixers to it at
        /// 44100 Hz, sets input gain index 14 and output gain index 0 on both channels, and starts
        /// input and output.
        /// </summary>
        private void ResetAudioAnalyzerForCalibration()
        {
            SetEvent("Reset");
            SetValue("InputMixerDevice", "AudioAnalyzer");
            SetValue("InputSampleRate", SampleRate);
            SetValue("InputBufferSize", BufferSize);            
            SetValue("AudioTransceiverInputGainCh1", 14);
            SetValue("AudioTransceiverInputGainCh2", 14);            
            SetValue("InputRun", true);
            SetValue("OutputMixerDevice", "AudioAnalyzer");
            SetValue("OutputSampleRate", SampleRate);
            SetValue("AudioTransceiverOutputGainCh1", 0);
            SetValue("AudioTransceiverOutputGainCh2", 0);            
            SetValue("OutputRun", true);
        }

        /// <summary>
        /// Covers 16 ranges (0 to 15) on both channels with the divider and damper on and gain 0.
        /// Each message looks like "80010340000000" for channel 1, range 3.
        /// </summary>
        private void ResetInputCalibrationValues()
        {
            for (int range = 0; range < 16; range++)
            {
                for (int ch = 0; ch < 2; ch++)
                {
                    WriteInputCalibration(ch, range, true, true, 0);
                }
            }
        }

        /// <summary>
        /// Builds a 14-character hex message from these fields: "80", the channel, the range, a
        /// flag byte (bit 7 set when there is no divider, bit 6 set for the damper) and the gain
        /// written twice in three digits. For example, channel 0, range 9, no divider, damper on
        /// and gain 2730 give "800009C0AAAAAA". Gains above 4095 would need more than three digits
        /// and would lengthen the message.
        /// </summary>
        private void WriteInputCalibration(int channel, int range, bool divider, bool damper, int gain)
        {
            string msg = "80" + channel.ToString("X2") + range.ToString("X2")
                + ((((divider ? 0 : 1) << 7) | ((damper ? 1 : 0) << 6)).ToString("X2"))
                + gain.ToString("X3") + gain.ToString("X3");

            SetValue("AudioTransceiver.WriteMessage", msg);
        }

        private void ResetOutputCalibrationValues()
        {
            // Covers 15 ranges (0 to 14) on both channels, all with the damper on, gain 4095 and
            // sigDamper 0.
            for (int range = 0; range < 15; range++)
            {
                for (int ch = 0; ch < 2; ch++)
                {
                    WriteOutputCalibration(ch, range, true, 4095, 0);
                }
            }
        }

        /// <summary>
        /// Output channels are encoded as channel + 2, so output 0 is sent as "02". The single flag
        /// digit is (damper &lt;&lt; 2) | sigDamper, which stays one hex digit while it is 15 or
        /// less. For example, channel 1, range 5, damper on, gain 3277 and sigDamper 0 give
        /// "8003054CCD0000", also 14 characters.
        /// </summary>
        private void WriteOutputCalibration(int channel, int range, bool damper, int gain, int sigDamper)
        {
            string msg = "80" + (channel + 2).ToString("X2") + range.ToString("X2")
                + ((((damper ? 1 : 0) << 2) | sigDamper).ToString("X"))
                + gain.ToString("X3") + "0000";

            SetValue("AudioTransceiver.WriteMessage", msg);
        }

        /// <summary>
        /// Every command is followed by an *OPC? handshake. Any reply other than "1" throws with
        /// the command text, which stops the run.
        /// </summary>
        private void ProcessComand(string value)
        {
            SetValue("UPL.Write", value);
            OPC(value);
        }

        /// <summary>
        /// When wait is set, continuous measurement is switched off with *WAI before the query, so
        /// the reading comes from a completed measurement. The query takes the form
        /// SENS&lt;value&gt;:DATA&lt;channel+1&gt;?, where value selects THD, RMS or frequency as
        /// configured earlier, and the raw reply string is returned.
        /// </summary>
        private string GetUPLValue(int channel, int value, bool wait)
        {
            if (wait)
            {
                ProcessComand("INIT:CONT OFF;*WAI");
            }
            SetValue("UPL.Write", "SENS" + value + ":DATA" + (channel + 1) + "?");
            return GetString("UPL.Read");
        }

        /// <summary>
        /// *OPC? is the IEEE 488.2 query that answers "1" once pending operations are complete.
        /// Here any other reply counts as an error for that command.
        /// </summary>
        private void OPC(string command)
        {
            SetValue("UPL.Write", "*OPC?");
            if (GetString("UPL.Read") != "1")
            {
                throw new Exception(command + " UPL error");
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Wraps the text and color in a TraceBoxMessage for the inherited Trace call, giving each
        /// step of the run its own color in the trace.
        /// </summary>
        private void Trace(string text, System.Drawing.Color color)
        {
            Trace(new TraceBoxMessage(text, color));
        }

        #endregion
    }
}
