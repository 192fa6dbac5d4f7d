using System;
using System.Linq;

using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Filter &gt; Filter Display: the response (dB) of the active filters of channel 1 and channel 2
    /// over frequency, at the input's sample rate.
    /// </summary>
    public class FilterDisplay : CurveDisplay
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly AudioAnalyzerOptionsData options;

        public FilterDisplay(LORREVEX.Modules.Input input, AudioAnalyzerOptionsData options)
        {
            this.input = input;
            this.options = options;
            this.LogX = true;
            this.Source = () =>
            {
                double rate = this.options.InputSampleRate;
                // 200 frequencies, evenly on a log scale, from 10 Hz to just below half the sample rate.
                double[] frequencies = Enumerable.Range(0, 200).Select(i => 10 * Math.Pow(0.49 * rate / 10, i / 199.0)).ToArray();
                Func<int, Curve> response = channel => new Curve { Name = "Channel " + (channel + 1), X = frequencies, Y = frequencies.Select(f => Math.Max(-120, 20 * Math.Log10(this.input.Filters.Response(channel, f, rate)))).ToArray() };
                return new CurveData { Title = this.Text, XName = "Hz (dB)", Curves = { response(0), response(1) } };
            };
        }
    }
}
