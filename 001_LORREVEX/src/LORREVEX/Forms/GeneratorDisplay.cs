using System.Linq;

using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Generator &gt; Generator Display: the first 10 ms of the output signal the generators make on channels
    /// 1 and 2, over time in ms.
    /// </summary>
    public class GeneratorDisplay : CurveDisplay
    {
        private readonly LORREVEX.Modules.Output output;
        private readonly AudioAnalyzerOptionsData options;

        public GeneratorDisplay(LORREVEX.Modules.Output output, AudioAnalyzerOptionsData options)
        {
            this.output = output;
            this.options = options;
            this.Source = () =>
            {
                int count = (int)(this.options.OutputSampleRate / 100);
                double[][] samples = this.output.Render(0, count);
                return CurveData.FromChannels(this.Text, "ms", 1000.0 / this.options.OutputSampleRate, samples);
            };
        }
    }
}
