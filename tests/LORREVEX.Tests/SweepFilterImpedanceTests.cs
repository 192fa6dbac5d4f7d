/*
 * Drives a running analyzer through its named values and events in three tests: a timed sweep, a
 * low-pass filter on one channel, and an impedance run against a simulated load. xUnit builds a
 * new class instance for each test, so each test starts its own analyzer in the field initializer,
 * and Dispose stops it.
 */
using System;
using System.Diagnostics;
using System.Threading;

using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class SweepFilterImpedanceTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("SweepFilterImpedanceTest");

        public void Dispose()
        {
            // Sets the simulated load back to infinity so that the 100 set by the impedance test
            // does not reach other tests.
            SoundCard.Device.Load[0] = double.PositiveInfinity;
            Analyzer.Stop(this.form);
        }

        [Fact]
        public void SweepMovesFromStartToStopFrequencyThenEnds()
        {
            this.form.SetValue("SweepFrequencyStart", "500");
            this.form.SetValue("SweepFrequencyStop", "4000");
            this.form.SetValue("SweepDuration", "1.5");
            this.form.SetValue("SweepActiveCh1", "1");
            Stopwatch clock = Stopwatch.StartNew();
            this.form.SetEvent("StartSweep");
            double first = this.form.GetValue("AnalogInput.Ch1.Frequency");
            // Sleeps until 1.2 s after the start rather than for a fixed time. If the calls above
            // took 150 ms, it sleeps 1050 ms, and Math.Max keeps the wait from going negative.
            Thread.Sleep(Math.Max(0, 1200 - (int)clock.ElapsedMilliseconds));
            double later = this.form.GetValue("AnalogInput.Ch1.Frequency");
            // Waits past the 1.5 s duration, so the RMS read below shows that the sweep has ended.
            Thread.Sleep(Math.Max(0, 1700 - (int)clock.ElapsedMilliseconds));
            Assert.InRange(first, 480, 1000);
            // At 1.2 s of 1.5 s, a linear sweep is at 3300 Hz and a logarithmic one is near 2640
            // Hz, so both fall in range.
            Assert.InRange(later, 2000, 4000);
            Assert.InRange(this.form.GetValue("AnalogInput.Ch1.RMS"), 0, 0.001);
        }

        [Fact]
        public void LowPassLowersOnlyToneAboveCornerUntilAllFiltersOff()
        {
            this.form.SetValue("Generator1.Frequency", "200");
            this.form.SetValue("Generator1.ActiveCh1", "1");
            this.form.SetValue("Generator1.ActiveCh2", "1");
            this.form.SetValue("OutputRun", "1");
            this.form.SetValue("Filter1.FilterType", "LowPass");
            this.form.SetValue("Filter1.FrequencyStop", "1000");
            this.form.SetValue("Filter1.FilterOrder", "4");
            this.form.SetValue("Filter1.ActiveCh1", "1");
            // The range brackets 0.707, the RMS of a unit-peak sine, so the 200 Hz tone passes the
            // filter.
            Assert.InRange(this.form.GetValue("AnalogInput.Ch1.RMS"), 0.69, 0.72);

            this.form.SetValue("Generator1.Frequency", "5000");
            // The filter keeps its state from buffer to buffer: the first one after the tone change
            // may still ring, the next ones (the card records on between them) must not.
            this.form.GetValue("AnalogInput.Ch1.RMS");
            for (int i = 0; i < 3; i++)
            {
                // The 4th-order Butterworth with its 1 kHz corner (bilinear, 48 kHz) is 57.1 dB down at 5 kHz: 0.98 mV.
                Assert.InRange(this.form.GetValue("AnalogInput.Ch1.RMS"), 0.00088, 0.0011);
            }
            // Ch2 has no filter active, so the 5 kHz tone keeps its full level there.
            Assert.InRange(this.form.GetValue("AnalogInput.Ch2.RMS"), 0.69, 0.72);

            this.form.SetEvent("AllFiltersOff");
            Assert.InRange(this.form.GetValue("AnalogInput.Ch1.RMS"), 0.69, 0.72);
            // An unknown filter type name is rejected.
            Assert.ThrowsAny<Exception>(() => this.form.SetValue("Filter1.FilterType", "Comb"));
        }

        [Fact]
        public void ImpedanceRunGivesTheLoadAtEachFrequency()
        {
            SoundCard.Device.Load[0] = 100;
            this.form.SetValue("Impedance.ActiveCh1", "1");
            this.form.SetValue("Impedance.UsedResistor", "1000");
            this.form.SetEvent("StartImpedance");
            double[] data = this.form.GetStream("ImpedanceData", false, "");
            Assert.Equal(LORREVEX.Modules.Impedance.Frequencies.Length, data.Length);
            Assert.All(data, z => Assert.InRange(z, 98, 102));
        }
    }
}
