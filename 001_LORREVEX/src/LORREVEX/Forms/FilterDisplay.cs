using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Filter &gt; Filter Display: the response (dB) of the active filters of channel 1 (blue) and
    /// channel 2 (red) over frequency, at the input's sample rate.
    /// </summary>
    public class FilterDisplay : CurveDisplay
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly AudioAnalyzerOptionsData options;

        public FilterDisplay(LORREVEX.Modules.Input input, AudioAnalyzerOptionsData options)
        {
            this.input = input;
            this.options = options;
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double rate = this.options.InputSampleRate;
            // 200 frequencies, evenly on a log scale, from 10 Hz to just below half the sample rate.
            double[] frequencies = Enumerable.Range(0, 200).Select(i => 10 * Math.Pow(0.49 * rate / 10, i / 199.0)).ToArray();
            Func<int, double[]> response = channel => frequencies.Select(f => Math.Max(-120, 20 * Math.Log10(this.input.Filters.Response(channel, f, rate)))).ToArray();
            CurvePlot.Draw(this, e.Graphics, true, (frequencies, response(0), Color.Blue), (frequencies, response(1), Color.Red));
        }
    }
}
