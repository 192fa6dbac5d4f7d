/*
 * Plays generator 1 into the input and checks the recorded samples and the values measured from
 * them. PlaySine sets frequency, amplitude and channel 1 and starts the output, which each signal
 * test needs before reading; the form field holds a fresh instance per test, stopped by Dispose.
 * Values are read by name through the form or directly through the COM interface.
 */
using System;
using System.Linq;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class SignalTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("SignalTest");

        public void Dispose()
        {
            Analyzer.Stop(this.form);
        }

        private void PlaySine(double frequency, double volt)
        {
            this.form.SetValue("Generator1.Frequency", frequency.ToString());
            this.form.SetValue("Generator1.AmplitudeVolt", volt.ToString());
            this.form.SetValue("Generator1.ActiveCh1", "1");
            this.form.SetValue("OutputRun", "1");
        }

        [Fact]
        public void GeneratorOneIsRecordedOnChannelOneOnly()
        {
            this.PlaySine(1000, 1);
            this.form.SetEvent("AnalogInput.Single");
            double[] ch1 = this.form.GetStream("AnalogInput.Ch1.RealData", false, "");
            double[] ch2 = this.form.GetStream("AnalogInput.Ch2.RealData", false, "");

            Assert.Equal(4096, ch1.Length);
            // A 1 kHz sine at 48 kHz repeats every 48 samples and peaks at 1 V.
            Assert.InRange(ch1.Max(), 0.99, 1.0);
            // Each sample must equal the one 48 later to three decimals over the whole buffer,
            // stopping where i + 48 would run past the end.
            for (int i = 0; i + 48 < ch1.Length; i++)
            {
                Assert.Equal(ch1[i], ch1[i + 48], 3);
            }
            // Generator 1 feeds channel 1 only, so every channel 2 sample is expected to be
            // exactly zero.
            Assert.All(ch2, v => Assert.Equal(0, v));
            // A single acquisition leaves the input stopped afterwards.
            Assert.False(AudioAnalyzerComServer.AudioAnalyzerInterface.InputRun);
        }

        [Fact]
        public void SineValuesAreMeasured()
        {
            this.PlaySine(1000, 1);
            // A sine with a 1 V peak has an RMS of 1/√2 ≈ 0.7071, checked to two decimals.
            Assert.Equal(0.7071, this.form.GetValue("AnalogInput.Ch1.RMS"), 2);
            // From the (Hanning) spectrum: the window's noise bandwidth taken out.
            Assert.Equal(0.7071, this.form.GetValue("AnalogInput.Ch1.RMSBase"), 2);
            Assert.Equal(1000, this.form.GetValue("AnalogInput.Ch1.Frequency"), 0);
            Assert.InRange(this.form.GetValue("AnalogInput.Ch1.THDAll"), 0, 0.01);
            // In dBV that is 20·log10(0.7071) ≈ −3.01.
            Assert.Equal(-3.01, this.form.GetValue("RMSDBVCh1"), 1);
        }

        [Fact]
        public void SquareWaveHasOddHarmonicsAndHalfDutyCycle()
        {
            this.form.SetValue("Generator1.WaveForm", "Square");
            this.PlaySine(500, 0.5);
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            this.form.SetEvent("AnalogInput.Single");
            Assert.True(api.Wait(true, false));
            // The harmonics of a square wave: 1/3, 1/5, 1/7, 1/9 of the base -> THD about 0.43.
            Assert.InRange(api.THDOddCh1, 0.35, 0.5);
            Assert.InRange(api.THDEvenCh1, 0, 0.05);
            // A square wave is high for half of each period, so the duty cycle is expected near 50
            // %.
            Assert.InRange(api.DutyCycleCh1, 45, 55);
            // No level holds for 2 ms: a half period of 500 Hz is 1 ms.
            this.form.SetValue("AnalogInput.HoldTime", "0.002");
            this.form.SetEvent("AnalogInput.Analyze");
            Assert.Equal(0, api.HighTimeCh1);
        }

        [Fact]
        public void AmplitudeRmsFollowsVoltThroughTheWaveForm()
        {
            GeneratorInterface g = AudioAnalyzerComServer.AudioAnalyzerInterface.Generator(1);
            g.AmplitudeVolt = 2;
            // For a sine the RMS is the peak over √2, so 2 V gives √2; for a triangle it is the
            // peak over √3, so an RMS of 1 needs √3 V.
            Assert.Equal(Math.Sqrt(2), g.AmplitudeRMS, 6);
            g.WaveForm = "Triangle";
            g.AmplitudeRMS = 1;
            Assert.Equal(Math.Sqrt(3), g.AmplitudeVolt, 6);
            // An unknown waveform name is refused with the name in the message, and generator 11
            // throws.
            Assert.Contains("Wobble", Assert.ThrowsAny<Exception>(() => g.WaveForm = "Wobble").Message);
            Assert.ThrowsAny<Exception>(() => AudioAnalyzerComServer.AudioAnalyzerInterface.Generator(11));
        }

        [Fact]
        public void WaitForNewDataTimesOutWhileTheInputIsStopped()
        {
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            // A line the card lacks is refused and stops the running input.
            this.form.SetValue("InputRun", "1");
            Assert.ThrowsAny<Exception>(() => this.form.SetValue("InputMixerLine", "Optical"));
            Assert.False(api.InputRun);
            api.WaitReset();
            // After WaitReset no new buffer arrives while the input is stopped, so the wait
            // returns false.
            Assert.False(api.Wait(false, true));
        }

        [Fact]
        public void CurveSetSavedThenLoadedGivesBackItsValues()
        {
            this.PlaySine(1000, 1);
            double saved = this.form.GetValue("AnalogInput.Ch1.RMS");
            this.form.SetValue("AnalogInput.SaveCurveSet", "first");
            Assert.Equal(1, this.form.GetValue("AnalogInput.ExistsCurveSet.first"));
            this.form.SetValue("Generator1.AmplitudeVolt", "0.5");
            // Halving the amplitude to 0.5 V gives 0.5/√2 ≈ 0.354.
            Assert.Equal(0.354, this.form.GetValue("AnalogInput.Ch1.RMS"), 2);
            this.form.SetValue("AnalogInput.LoadCurveSet", "first");
            // The Stored value comes from the loaded curve set, so it matches the RMS read before
            // the amplitude changed.
            Assert.Equal(saved, this.form.GetValue("AnalogInput.Ch1.RMS.Stored"), 6);
            // Assert.Throws accepts no derived type, so deleting a set that was never saved must
            // throw exactly Exception.
            Assert.Throws<Exception>(() => this.form.SetValue("AnalogInput.DeleteCurveSet", "none"));
        }

        [Fact]
        public void ReportHoldsTheMeasuredValuesInTheirColumns()
        {
            this.PlaySine(1000, 1);
            this.form.SetEvent("AnalogInput.Single");
            AudioAnalyzerComServer.AudioAnalyzerInterface.Wait(true, false);
            System.Data.DataTable values = this.form.GetReportData().Tables["Values"];
            // The Values table is expected to hold two rows; the first carries the sine's 0.7071
            // RMS and an SNAD above 100.
            Assert.Equal(2, values.Rows.Count);
            Assert.Equal(0.7071, (double)values.Rows[0]["RMS"], 2);
            Assert.Equal(1.0, (double)values.Rows[0]["PtoPAbs"], 2);
            Assert.True((double)values.Rows[0]["SNAD"] > 100);
        }
    }
}
