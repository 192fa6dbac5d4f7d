using System;
using System.Collections.Generic;

using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The impedance measurement. Each active channel's output drives the device under test
    /// through the known resistor (ImpedanceUsedResistor) with the impedance signal
    /// (ImpedanceWaveForm, peak ImpedanceAmplitude); the channel's input records the voltage
    /// across the device. With the output's RMS U0 and the recorded RMS U the impedance is
    /// R * U / (U0 - U), at each frequency of Frequencies.
    /// </summary>
    public static class Impedance
    {
        /// <summary>
        /// The frequencies measured: the octave band centres of the audio range.
        /// </summary>
        public static readonly double[] Frequencies = { 31.5, 63, 125, 250, 500, 1000, 2000, 4000, 8000, 16000 };

        /// <summary>
        /// Measures; gives one impedance per frequency for channel 1 when it is active, then
        /// likewise for channel 2. Input and output run for it and are left as they were.
        /// </summary>
        public static double[] Measure(AudioAnalyzerOptionsData options, Input input, Output output)
        {
            bool[] active = { options.ImpedanceActiveCh1, options.ImpedanceActiveCh2 };
            double[] gains = { options.OutputGainCh1, options.OutputGainCh2 };
            double[][] result = { new double[Frequencies.Length], new double[Frequencies.Length] };
            bool outputRan = output.Running, inputRan = input.Running;
            try
            {
                if (!outputRan)
                {
                    output.SetRun(true);
                }
                input.SetRun(true);
                for (int i = 0; i < Frequencies.Length; i++)
                {
                    output.ImpedanceFrequency = Frequencies[i];
                    // The first buffer may have been played before the change; the second not.
                    input.WaitReset();
                    if (!input.Wait(true, true) || !input.Wait(true, true))
                    {
                        throw new Exception("No input data for the impedance measurement");
                    }
                    for (int channel = 0; channel < 2; channel++)
                    {
                        double played = (double)options.ImpedanceAmplitude * Output.RmsFactor(options.ImpedanceWaveForm) * gains[channel];
                        double recorded = Rms(input.GetData(channel), Frequencies[i], input.LastSampleRate);
                        result[channel][i] = (double)options.ImpedanceUsedResistor * recorded / (played - recorded);
                    }
                }
            }
            finally
            {
                output.ImpedanceFrequency = 0;
                input.SetRun(inputRan);
                if (!outputRan)
                {
                    output.SetRun(false);
                }
            }
            List<double> data = new List<double>();
            for (int channel = 0; channel < 2; channel++)
            {
                if (active[channel])
                {
                    data.AddRange(result[channel]);
                }
            }
            return data.ToArray();
        }

        /// <summary>
        /// The RMS over the whole periods of frequency in the samples (all of them when they hold
        /// less than one period).
        /// </summary>
        private static double Rms(double[] samples, double frequency, double rate)
        {
            double period = rate / frequency;
            int periods = (int)Math.Floor(samples.Length / period);
            int count = periods > 0 ? Math.Min(samples.Length, (int)Math.Round(periods * period)) : samples.Length;
            double sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += samples[i] * samples[i];
            }
            return Math.Sqrt(sum / count);
        }
    }
}
