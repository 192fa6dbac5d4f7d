using System;
using System.Collections.Generic;
using System.Linq;

using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The filters 1-10 of the input. Each filter active on a channel acts on the recorded samples
    /// before the analysis, one after another: a Butterworth low pass (corner FrequencyStop), high
    /// pass (corner FrequencyStart) or band pass (FrequencyStart..FrequencyStop) of FilterOrder, or
    /// a band stop of (FilterOrder + 1) / 2 notches over FrequencyStart..FrequencyStop; its output
    /// is amplified by Level dB.
    /// </summary>
    public class InputFilter
    {
        private readonly AudioAnalyzerOptionsData options;
        private readonly List<Section>[] sections = { new List<Section>(), new List<Section>() };
        private readonly double[] gains = { 1, 1 };

        /// <summary>
        /// The settings and sample rate the sections were made for.
        /// </summary>
        private string madeFor;

        public InputFilter(AudioAnalyzerOptionsData options)
        {
            this.options = options;
        }

        /// <summary>
        /// One second-order section, a0 = 1. It keeps its state from buffer to buffer.
        /// </summary>
        private class Section
        {
            public double B0, B1, B2, A1, A2;
            private double z1, z2;

            public double Process(double x)
            {
                double y = this.B0 * x + this.z1;
                this.z1 = this.B1 * x - this.A1 * y + this.z2;
                this.z2 = this.B2 * x - this.A2 * y;
                return y;
            }

            /// <summary>
            /// The gain at w radians per sample.
            /// </summary>
            public double Gain(double w)
            {
                double c1 = Math.Cos(w), s1 = Math.Sin(w), c2 = Math.Cos(2 * w), s2 = Math.Sin(2 * w);
                double nr = this.B0 + this.B1 * c1 + this.B2 * c2, ni = this.B1 * s1 + this.B2 * s2;
                double dr = 1 + this.A1 * c1 + this.A2 * c2, di = this.A1 * s1 + this.A2 * s2;
                return Math.Sqrt((nr * nr + ni * ni) / (dr * dr + di * di));
            }
        }

        /// <summary>
        /// Filters the samples of both channels recorded at rate in place.
        /// </summary>
        public void Apply(double[][] samples, uint rate)
        {
            string settings = rate + string.Concat(this.options.Filters.Select(f => "|" + f.ActiveCh1 + f.ActiveCh2 + f.FilterType + f.FrequencyStart + "," + f.FrequencyStop + "," + f.FilterOrder + "," + f.Level));
            if (settings != this.madeFor)
            {
                for (int channel = 0; channel < 2; channel++)
                {
                    this.sections[channel] = this.Sections(channel, rate, out this.gains[channel]);
                }
                this.madeFor = settings;
            }
            for (int channel = 0; channel < 2; channel++)
            {
                double[] data = samples[channel];
                for (int i = 0; i < data.Length; i++)
                {
                    double x = data[i];
                    foreach (Section section in this.sections[channel])
                    {
                        x = section.Process(x);
                    }
                    data[i] = x * this.gains[channel];
                }
            }
        }

        /// <summary>
        /// The gain of the active filters of a channel (0 or 1) at a frequency and sample rate.
        /// </summary>
        public double Response(int channel, double frequency, double rate)
        {
            double gain;
            List<Section> list = this.Sections(channel, rate, out gain);
            return list.Aggregate(gain, (g, section) => g * section.Gain(2 * Math.PI * frequency / rate));
        }

        /// <summary>
        /// The sections of the filters active on a channel, and the gain of their levels.
        /// </summary>
        private List<Section> Sections(int channel, double rate, out double gain)
        {
            List<Section> list = new List<Section>();
            gain = 1;
            foreach (FilterData f in this.options.Filters)
            {
                if (channel == 0 ? f.ActiveCh1 : f.ActiveCh2)
                {
                    list.AddRange(Design(f, rate));
                    gain *= Math.Pow(10, f.Level / 20);
                }
            }
            return list;
        }

        private static IEnumerable<Section> Design(FilterData f, double rate)
        {
            switch (f.FilterType)
            {
                case "LowPass":
                    return Butterworth(f.FrequencyStop, f.FilterOrder, rate, false);
                case "HighPass":
                    return Butterworth(f.FrequencyStart, f.FilterOrder, rate, true);
                case "BandPass":
                    return Butterworth(f.FrequencyStart, f.FilterOrder, rate, true).Concat(Butterworth(f.FrequencyStop, f.FilterOrder, rate, false));
                case "BandStop":
                    return Notches(f.FrequencyStart, f.FrequencyStop, (f.FilterOrder + 1) / 2, rate);
                default:
                    throw new Exception("Invalid filter type: " + f.FilterType);
            }
        }

        /// <summary>
        /// A Butterworth low or high pass of an order with its corner at frequency: second-order
        /// sections with the Q of each pole pair, for an odd order one first-order section more
        /// (bilinear transform, corner pre-warped; a corner above the Nyquist frequency is moved
        /// just below it).
        /// </summary>
        private static IEnumerable<Section> Butterworth(double frequency, int order, double rate, bool highPass)
        {
            double w = 2 * Math.PI * Math.Min(frequency, 0.49 * rate) / rate, cos = Math.Cos(w);
            for (int k = 0; k < order / 2; k++)
            {
                double q = -1 / (2 * Math.Cos(Math.PI * (2 * k + order + 1) / (2 * order)));
                double alpha = Math.Sin(w) / (2 * q), a0 = 1 + alpha;
                double b1 = highPass ? -(1 + cos) : 1 - cos;
                yield return new Section { B0 = Math.Abs(b1) / 2 / a0, B1 = b1 / a0, B2 = Math.Abs(b1) / 2 / a0, A1 = -2 * cos / a0, A2 = (1 - alpha) / a0 };
            }
            if (order % 2 == 1)
            {
                double t = Math.Tan(w / 2);
                yield return new Section { B0 = (highPass ? 1 : t) / (1 + t), B1 = (highPass ? -1 : t) / (1 + t), A1 = (t - 1) / (t + 1) };
            }
        }

        /// <summary>
        /// count notches at the geometric centre of start..stop, each 3 dB down at start and stop.
        /// </summary>
        private static IEnumerable<Section> Notches(double start, double stop, int count, double rate)
        {
            double centre = Math.Sqrt(start * stop);
            double w = 2 * Math.PI * Math.Min(centre, 0.49 * rate) / rate, cos = Math.Cos(w);
            double alpha = Math.Sin(w) * (stop - start) / (2 * centre), a0 = 1 + alpha;
            for (int k = 0; k < count; k++)
            {
                yield return new Section { B0 = 1 / a0, B1 = -2 * cos / a0, B2 = 1 / a0, A1 = -2 * cos / a0, A2 = (1 - alpha) / a0 };
            }
        }
    }
}
