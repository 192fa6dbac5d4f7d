using System;
using System.Linq;

using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The measurements of the input: from the samples, from their spectrum and from the signal
    /// form. Each writes its rows of values[(int)valueType][channel].
    /// </summary>
    internal static class Analysis
    {
        /// <summary>
        /// 0 dBu: the RMS voltage that gives 1 mW in 600 ohm.
        /// </summary>
        private const double DbuReference = 0.7745966692;

        private static double DB(double ratio)
        {
            return 20 * Math.Log10(ratio);
        }

        private static void Set(double[][] values, ValueType valueType, int channel, double value)
        {
            values[(int)valueType][channel] = value;
        }

        /// <summary>
        /// Min, Max, PtoP, PtoPAbs, DC, RMS, AC and the level forms; full scale is fullScale (1
        /// on a line without calibration).
        /// </summary>
        public static void TimeValues(double[] x, double fullScale, double[][] values, int channel)
        {
            if (x.Length == 0)
            {
                return;
            }
            double min = x.Min(), max = x.Max(), dc = x.Average();
            double rms = Math.Sqrt(x.Sum(v => v * v) / x.Length);
            double peak = Math.Max(Math.Abs(min), Math.Abs(max));
            Set(values, ValueType.Min, channel, min);
            Set(values, ValueType.Max, channel, max);
            Set(values, ValueType.PtoP, channel, max - min);
            Set(values, ValueType.PtoPAbs, channel, peak);
            Set(values, ValueType.DC, channel, dc);
            Set(values, ValueType.RMS, channel, rms);
            Set(values, ValueType.AC, channel, Math.Sqrt(Math.Max(0, rms * rms - dc * dc)));
            Set(values, ValueType.RMSDBU, channel, DB(rms / DbuReference));
            Set(values, ValueType.RMSDBV, channel, DB(rms));
            Set(values, ValueType.FS, channel, peak / fullScale);
            Set(values, ValueType.FSDB, channel, DB(peak / fullScale));
            Set(values, ValueType.RMSFS, channel, rms / fullScale);
            Set(values, ValueType.RMSDBFS, channel, DB(rms * Math.Sqrt(2) / fullScale));
        }

        /// <summary>
        /// The RMS spectrum of x (windowed, length a power of two): bin k holds the RMS of the
        /// part of x at k * rate / n.
        /// </summary>
        public static double[] Spectrum(double[] x, string windowType)
        {
            double[] re, im;
            double gain = Transformed(x, windowType, out re, out im);
            double[] spectrum = new double[re.Length / 2];
            for (int k = 0; k < spectrum.Length; k++)
            {
                double amplitude = Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / gain;
                spectrum[k] = k == 0 ? amplitude : amplitude * Math.Sqrt(2);
            }
            return spectrum;
        }

        /// <summary>
        /// The phase (degrees, cosine at 0) of each bin of the spectrum Spectrum gives.
        /// </summary>
        public static double[] PhaseSpectrum(double[] x, string windowType)
        {
            double[] re, im;
            Transformed(x, windowType, out re, out im);
            return Enumerable.Range(0, re.Length / 2).Select(k => Math.Atan2(im[k], re[k]) * 180 / Math.PI).ToArray();
        }

        /// <summary>
        /// The FFT of the first power of two samples of x, windowed; gives the window's gain.
        /// </summary>
        private static double Transformed(double[] x, string windowType, out double[] re, out double[] im)
        {
            int n = 1;
            while (n * 2 <= x.Length)
            {
                n *= 2;
            }
            if (x.Length < 2)
            {
                n = 0;
            }
            re = new double[n];
            im = new double[n];
            double gain = 0;
            for (int i = 0; i < n; i++)
            {
                double w = Window(windowType, i, n);
                re[i] = x[i] * w;
                gain += w;
            }
            Transform(re, im);
            return gain;
        }

        private static double Window(string windowType, int i, int n)
        {
            double a = 2 * Math.PI * i / n;
            switch (windowType)
            {
                case "Rectangle":
                    return 1;
                case "Hanning":
                    return 0.5 - 0.5 * Math.Cos(a);
                case "Hamming":
                    return 0.54 - 0.46 * Math.Cos(a);
                case "Blackman":
                    return 0.42 - 0.5 * Math.Cos(a) + 0.08 * Math.Cos(2 * a);
                default:
                    throw new Exception("Invalid FFT window type: " + windowType);
            }
        }

        /// <summary>
        /// In-place radix-2 FFT.
        /// </summary>
        private static void Transform(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            for (int length = 2; length <= n; length <<= 1)
            {
                double angle = -2 * Math.PI / length;
                for (int i = 0; i < n; i += length)
                {
                    for (int k = 0; k < length / 2; k++)
                    {
                        double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
                        int a = i + k, b = i + k + length / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }

        /// <summary>
        /// Power of the bins within width of bin k (a window's main lobe).
        /// </summary>
        private static double Power(double[] s, int k, int width)
        {
            double power = 0;
            for (int i = Math.Max(1, k - width); i <= Math.Min(s.Length - 1, k + width); i++)
            {
                power += s[i] * s[i];
            }
            return power;
        }

        /// <summary>
        /// Frequency, RMSBase, THD (all, odd, even harmonics 2..10), DC/AC/RMS from the spectrum,
        /// noise, THD+N, S/N and SINAD, with their dB and % forms. The window spreads a tone's
        /// power over its noise bandwidth (n * sum w^2 / (sum w)^2 bins), so the bin powers
        /// are divided by it.
        /// </summary>
        public static void SpectrumValues(double[] s, double sampleRate, string windowType, double[][] values, int channel)
        {
            if (s.Length < 4)
            {
                return;
            }
            int n = 2 * s.Length;
            double sum = 0, squares = 0;
            for (int i = 0; i < n; i++)
            {
                double w = Window(windowType, i, n);
                sum += w;
                squares += w * w;
            }
            double bandwidth = n * squares / (sum * sum), dc = s[0];
            s = s.Select(v => v / Math.Sqrt(bandwidth)).ToArray();
            const int width = 3;
            double binWidth = sampleRate / (2.0 * s.Length);
            int peak = 1;
            for (int k = 2; k < s.Length; k++)
            {
                if (s[k] > s[peak])
                {
                    peak = k;
                }
            }
            // The peak's centre from the power-weighted bins around it.
            double weight = 0, moment = 0;
            for (int k = Math.Max(1, peak - width); k <= Math.Min(s.Length - 1, peak + width); k++)
            {
                weight += s[k] * s[k];
                moment += k * s[k] * s[k];
            }
            double frequency = moment / weight * binWidth;
            double basePower = Power(s, peak, width);
            double odd = 0, even = 0, covered = basePower;
            for (int h = 2; h <= 10; h++)
            {
                int k = (int)Math.Round(frequency * h / binWidth);
                if (k >= s.Length - 1)
                {
                    break;
                }
                double p = Power(s, k, width);
                covered += p;
                if (h % 2 == 0)
                {
                    even += p;
                }
                else
                {
                    odd += p;
                }
            }
            double acPower = s.Skip(1).Sum(v => v * v);
            double noise = Math.Sqrt(Math.Max(0, acPower - covered));
            double rmsBase = Math.Sqrt(basePower);
            double thdAll = Math.Sqrt(odd + even) / rmsBase, thdOdd = Math.Sqrt(odd) / rmsBase, thdEven = Math.Sqrt(even) / rmsBase;
            double noiseThd = Math.Sqrt(Math.Max(0, acPower - basePower));
            Set(values, ValueType.Frequency, channel, frequency);
            Set(values, ValueType.RMSBase, channel, rmsBase);
            Set(values, ValueType.RMSBaseDBU, channel, DB(rmsBase / DbuReference));
            Set(values, ValueType.RMSBaseDBV, channel, DB(rmsBase));
            Set(values, ValueType.THDAll, channel, thdAll);
            Set(values, ValueType.THDOdd, channel, thdOdd);
            Set(values, ValueType.THDEven, channel, thdEven);
            Set(values, ValueType.THDAllDB, channel, DB(thdAll));
            Set(values, ValueType.THDOddDB, channel, DB(thdOdd));
            Set(values, ValueType.THDEvenDB, channel, DB(thdEven));
            Set(values, ValueType.THDAllPCT, channel, thdAll * 100);
            Set(values, ValueType.THDOddPCT, channel, thdOdd * 100);
            Set(values, ValueType.THDEvenPCT, channel, thdEven * 100);
            Set(values, ValueType.DCFFT, channel, dc);
            Set(values, ValueType.ACFFT, channel, Math.Sqrt(acPower));
            Set(values, ValueType.RMSFFT, channel, Math.Sqrt(acPower + dc * dc));
            Set(values, ValueType.Noise, channel, noise);
            Set(values, ValueType.NoiseTHD, channel, noiseThd / rmsBase);
            Set(values, ValueType.SN, channel, rmsBase / noise);
            Set(values, ValueType.SNAD, channel, rmsBase / noiseThd);
            Set(values, ValueType.SNDB, channel, DB(rmsBase / noise));
            Set(values, ValueType.SNADDB, channel, DB(rmsBase / noiseThd));
        }

        /// <summary>
        /// True when none of the hold - 1 samples after i is back across the other threshold.
        /// </summary>
        private static bool Holds(double[] x, int i, int hold, Func<double, bool> back)
        {
            for (int j = i + 1; j < i + hold && j < x.Length; j++)
            {
                if (back(x[j]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rise, fall, high and low time (seconds, averaged over the whole periods) and duty cycle
        /// between the thresholds; with no thresholds set, 10 % and 90 % of Min..Max. A level
        /// counts only when the signal stays off the other threshold for holdtime seconds.
        /// </summary>
        public static void SignalFormValues(double[] x, double sampleRate, double low, double high, double holdtime, double[][] values, int channel)
        {
            int hold = (int)Math.Round(holdtime * sampleRate);
            if (x.Length == 0)
            {
                return;
            }
            if (high <= low)
            {
                double min = x.Min(), max = x.Max();
                low = min + 0.1 * (max - min);
                high = min + 0.9 * (max - min);
            }
            // Level states: -1 below low, 1 above high; in between keeps the state it came from.
            double rise = 0, fall = 0, highTime = 0, lowTime = 0;
            int rises = 0, falls = 0, highs = 0, lows = 0;
            int state = 0, leftLow = -1, leftHigh = -1, since = -1;
            for (int i = 0; i < x.Length; i++)
            {
                if (x[i] < low && state != -1 && Holds(x, i, hold, v => v > high))
                {
                    if (state == 1 && leftHigh >= 0)
                    {
                        fall += i - leftHigh; falls++;
                        if (since >= 0) { highTime += leftHigh - since; highs++; }
                        since = i;
                    }
                    state = -1;
                }
                else if (x[i] > high && state != 1 && Holds(x, i, hold, v => v < low))
                {
                    if (state == -1 && leftLow >= 0)
                    {
                        rise += i - leftLow; rises++;
                        if (since >= 0) { lowTime += leftLow - since; lows++; }
                        since = i;
                    }
                    state = 1;
                }
                if (state == -1 && x[i] < low)
                {
                    leftLow = i + 1;
                }
                if (state == 1 && x[i] > high)
                {
                    leftHigh = i + 1;
                }
            }
            double riseTime = rises > 0 ? rise / rises / sampleRate : 0, fallTime = falls > 0 ? fall / falls / sampleRate : 0;
            double h = highs > 0 ? highTime / highs / sampleRate : 0, l = lows > 0 ? lowTime / lows / sampleRate : 0;
            Set(values, ValueType.RiseTime, channel, riseTime);
            Set(values, ValueType.FallTime, channel, fallTime);
            Set(values, ValueType.HighTime, channel, h);
            Set(values, ValueType.LowTime, channel, l);
            Set(values, ValueType.DutyCycle, channel, h + l + riseTime + fallTime > 0 ? (h + (riseTime + fallTime) / 2) / (h + l + riseTime + fallTime) * 100 : 0);
        }
    }
}
