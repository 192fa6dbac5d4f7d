// Stand-in for the sound card of the audio analyzer: a device that can't be had here.
// It is a loopback card named "AudioAnalyzer" with the lines "Analog" and "Digital": what the
// program's output plays on a channel of a line, its input records on the same channel of that
// line, each side at the sample rate it set. Recording runs in real time: a buffer of n samples
// at rate r takes n / r seconds, and a line records on between its buffers: a buffer goes on where
// the line's last one ended, unless that is more than a few buffers ago (the card's buffer ran
// over), then it starts now. For an impedance measurement a load can be wired between a
// channel's output and input (Load, SeriesResistor; SOUNDCARD_LOAD="<load ohms>" sets both channels).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace SoundCard
{
    /// <summary>
    /// Renders count samples per channel of an output, starting at output sample index start.
    /// </summary>
    public delegate double[][] RenderOutput(long start, int count);

    public static class Device
    {
        public const string Name = "AudioAnalyzer";

        public static readonly string[] Lines = { "Analog", "Digital" };

        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly Dictionary<string, Playback> playing = new Dictionary<string, Playback>();
        private static readonly Dictionary<string, double> recorded = new Dictionary<string, double>();

        /// <summary>
        /// The resistor through which the output drives a load.
        /// </summary>
        public static double SeriesResistor = 1000;

        /// <summary>
        /// The load (ohms) across each channel's input; infinite (no load) leaves the plain loopback.
        /// </summary>
        public static readonly double[] Load = { LoadSetting(), LoadSetting() };

        private static double LoadSetting()
        {
            return double.Parse(Environment.GetEnvironmentVariable("SOUNDCARD_LOAD") ?? "Infinity", System.Globalization.CultureInfo.InvariantCulture);
        }

        private class Playback
        {
            public RenderOutput Render;
            public uint SampleRate;
        }

        private static string Key(string device, string line)
        {
            if (device != Name || Array.IndexOf(Lines, line) < 0)
            {
                throw new ArgumentException("No such sound card line: " + device + " / " + line);
            }
            return line;
        }

        /// <summary>
        /// Starts playing on a line: the card asks render for the samples as it needs them.
        /// </summary>
        public static void Play(string device, string line, uint sampleRate, RenderOutput render)
        {
            lock (playing)
            {
                playing[Key(device, line)] = new Playback { Render = render, SampleRate = sampleRate };
            }
        }

        public static void Stop(string device, string line)
        {
            lock (playing)
            {
                playing.Remove(Key(device, line));
            }
        }

        /// <summary>
        /// The index of the output sample a line plays now, the index render is asked for; -1 when
        /// the line plays nothing.
        /// </summary>
        public static long Position(string device, string line)
        {
            lock (playing)
            {
                Playback playback;
                return device == Name && line != null && playing.TryGetValue(line, out playback) ? (long)Math.Floor(clock.Elapsed.TotalSeconds * playback.SampleRate) : -1;
            }
        }

        /// <summary>
        /// Records count samples of both channels of a line at sampleRate, from where the line's
        /// last Record ended (from now when that is more than three buffers ago): waits until they
        /// have passed, then returns what the output played meanwhile (silence where nothing played).
        /// </summary>
        public static double[][] Record(string device, string line, uint sampleRate, int count)
        {
            string key = Key(device, line);
            // On the input's sample clock, so that at equal rates the output samples are taken as played.
            double now = clock.Elapsed.TotalSeconds, start = Math.Floor(now * sampleRate) / sampleRate, end, last;
            lock (recorded)
            {
                if (recorded.TryGetValue(key, out last) && now - last <= 3.0 * count / sampleRate)
                {
                    start = Math.Round(last * sampleRate) / sampleRate;
                }
                recorded[key] = end = start + count / (double)sampleRate;
            }
            int wait = (int)Math.Ceiling((end - clock.Elapsed.TotalSeconds) * 1000);
            if (wait > 0)
            {
                Thread.Sleep(wait);
            }

            Playback playback;
            lock (playing)
            {
                playing.TryGetValue(key, out playback);
            }
            double[][] result = { new double[count], new double[count] };
            if (playback == null)
            {
                return result;
            }

            // The output samples covering the recorded time, read at the input's own rate with
            // linear interpolation.
            double ratio = playback.SampleRate / (double)sampleRate;
            long first = (long)Math.Floor(start * playback.SampleRate);
            int needed = (int)Math.Ceiling(count * ratio) + 2;
            double[][] played = playback.Render(first, needed);
            double offset = start * playback.SampleRate - first;
            for (int channel = 0; channel < 2; channel++)
            {
                double divider = double.IsInfinity(Load[channel]) ? 1 : Load[channel] / (SeriesResistor + Load[channel]);
                for (int i = 0; i < count; i++)
                {
                    double position = offset + i * ratio;
                    int index = (int)position;
                    double fraction = position - index;
                    result[channel][i] = played[channel][index] * (1 - fraction) + played[channel][Math.Min(index + 1, needed - 1)] * fraction;
                    result[channel][i] *= divider;
                }
            }
            return result;
        }
    }
}
