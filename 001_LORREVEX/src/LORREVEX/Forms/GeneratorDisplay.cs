using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Generator &gt; Generator Display: the first 10 ms of the output signal the generators make,
    /// channel 1 blue, channel 2 red, over time in ms.
    /// </summary>
    public class GeneratorDisplay : CurveDisplay
    {
        private readonly LORREVEX.Modules.Output output;
        private readonly AudioAnalyzerOptionsData options;

        public GeneratorDisplay(LORREVEX.Modules.Output output, AudioAnalyzerOptionsData options)
        {
            this.output = output;
            this.options = options;
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int count = (int)(this.options.OutputSampleRate / 100);
            double[][] samples = this.output.Render(0, count);
            double[] time = Enumerable.Range(0, count).Select(i => i * 1000.0 / this.options.OutputSampleRate).ToArray();
            CurvePlot.Draw(this, e.Graphics, false, (time, samples[0], Color.Blue), (time, samples[1], Color.Red));
        }
    }
}
