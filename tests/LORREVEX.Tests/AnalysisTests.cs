/*
 * Each test gets a new analyzer window, because xUnit builds a new class instance for every test
 * and calls Dispose after it. The constructor starts a 1 V, 1 kHz sine on channel 1 of the
 * loopback sound card, so every reading comes from that known signal. The tests then read and set
 * named values to check stabilised readings, the FFT window and switch, moving the sample
 * selection, and display smoothing.
 */
using System;
using System.Linq;

using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class AnalysisTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the window already exists
        /// when the generator values are set.
        /// </summary>
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("AnalysisTest");

        public AnalysisTests()
        {
            this.form.SetValue("Generator1.Frequency", "1000");
            this.form.SetValue("Generator1.AmplitudeVolt", "1");
            this.form.SetValue("Generator1.ActiveCh1", "1");
            this.form.SetValue("OutputRun", "1");
        }

        public void Dispose()
        {
            Analyzer.Stop(this.form);
        }

        [Fact]
        public void StableValueSettlesOrGivesTheInvalidMarker()
        {
            this.form.SetValue("StabData.Count", "3");
            this.form.SetValue("StabData.MaxCount", "6");
            this.form.SetValue("StabData.Tolerance", "0.01");
            this.form.SetValue("StabData.Min", "0");
            this.form.SetValue("StabData.Max", "10");
            this.form.SetValue("StabData.UseAva", "1");
            // 0.7071 is the RMS of a 1 V peak sine (1 / √2). The precision argument 2 rounds both
            // values to two decimals before comparing them.
            Assert.Equal(0.7071, this.form.GetValue("StabData.RMSCh1"), 2);

            // A window the signal never lies in: it never settles.
            this.form.SetValue("StabData.Min", "5");
            // With Min at 5, an RMS of about 0.71 lies outside the window, so no stable value is
            // found and the invalid marker comes back.
            Assert.Equal(-999999999, this.form.GetValue("StabData.RMSCh1"));
        }

        [Fact]
        public void FFTWindowTypeChangesTheSpectrumAndFFTCanBeSwitchedOff()
        {
            // 1 kHz lies between two bins at 48 kHz / 4096: without a window it leaks into the noise.
            double hanning = this.form.GetValue("AnalogInput.Ch1.SN");
            this.form.SetValue("FFTWindowType", "Rectangle");
            double rectangle = this.form.GetValue("AnalogInput.Ch1.SN");
            // The Hanning reading must be more than ten times the rectangle reading. The message
            // shows both values if it is not.
            Assert.True(hanning > 10 * rectangle, hanning + " / " + rectangle);
            // Triangle is not an accepted window type, so the setter throws.
            Assert.ThrowsAny<Exception>(() => this.form.SetValue("FFTWindowType", "Triangle"));

            this.form.SetValue("AnalogInput.CalculateFFT", "0");
            // The frequency reading needs the FFT, so it is refused once the FFT is off.
            Exception refused = Assert.ThrowsAny<Exception>(() => this.form.GetValue("AnalogInput.Ch1.Frequency"));
            Assert.Contains("FFT not calculated", refused.Message);
            Assert.Empty(this.form.GetStream("AnalogInput.Ch1.FFT", false, ""));
            // RMS comes from the time samples, so it still reads 0.7071 without the FFT.
            Assert.Equal(0.7071, this.form.GetValue("AnalogInput.Ch1.RMS"), 2);
        }

        [Fact]
        public void SelectionMovesFromTheStartAndIsChecked()
        {
            // The reading triggers a measurement, so there are samples for the edge searches
            // below.
            this.form.GetValue("AnalogInput.Ch1.RMS");
            this.form.SetValue("AnalogInput.ThresholdLow", "-0.5");
            this.form.SetValue("AnalogInput.ThresholdHigh", "0.5");
            double rising = this.form.GetValue("AnalogInput.Ch1.FindRisingIndex.Stored");
            this.form.SetValue("AnalogInput.StartIndex", "10");
            // The assertion expects a shift of 20, twice 10, so the second set moves the selection
            // again. For example, a first edge at 30 is then expected at (30 + 28) % 48 = 10.
            this.form.SetValue("AnalogInput.StartIndex", "10");
            // Edges repeat every 48 samples; the search counts from the moved start.
            Assert.Equal((rising + 48 - 20) % 48, this.form.GetValue("AnalogInput.Ch1.FindRisingIndex.Stored") % 48, 0);
            // Both of these selections are refused with an exception.
            Assert.Throws<Exception>(() => this.form.SetValue("AnalogInput.StartIndex", "-21"));
            Assert.Throws<Exception>(() => this.form.SetValue("AnalogInput.EndIndex", "0"));
        }

        [Fact]
        public void SmoothAveragesTheDisplayedSamples()
        {
            this.form.GetValue("AnalogInput.Ch1.RMS");
            // At 48 kHz one period of 1 kHz is 48 samples, so averaging 48 samples cancels the
            // sine.
            this.form.SetValue("Smooth", "48");
            // The mean over one whole period of the 1 kHz sine (48 samples) is zero.
            double[] shown = this.form.Input.LiveDisplay.GetCurves().Curves[0].Y;
            // The first 48 shown samples are skipped. The next 4000 must stay between 0 and 0.05.
            Assert.InRange(shown.Skip(48).Take(4000).Max(), 0, 0.05);
            // The raw data still peaks at 1, so smoothing changes only what is displayed.
            Assert.Equal(1, this.form.Input.GetData(0).Max(), 2);
        }
    }
}
