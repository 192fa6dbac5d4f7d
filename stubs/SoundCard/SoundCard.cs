// Stand-in for the sound card of the audio analyzer: a device that can't be had here.
// It is a loopback card named "AudioAnalyzer" with the lines "Analog" and "Digital": what the
// program's output plays on a channel of a line, its input records on the same channel of that
// line, each side at the sample rate it set. Recording runs in real time: a buffer of n samples
// at rate r takes n / r seconds.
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
        /// Records count samples of both channels of a line at sampleRate: waits until they have
        /// passed, then returns what the output played meanwhile (silence where nothing played).
        /// </summary>
        public static double[][] Record(string device, string line, uint sampleRate, int count)
        {
            string key = Key(device, line);
            double start = clock.Elapsed.TotalSeconds;
            double end = start + count / (double)sampleRate;
            int wait = (int)((end - clock.Elapsed.TotalSeconds) * 1000);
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
                for (int i = 0; i < count; i++)
                {
                    double position = offset + i * ratio;
                    int index = (int)position;
                    double fraction = position - index;
                    result[channel][i] = played[channel][index] * (1 - fraction) + played[channel][Math.Min(index + 1, needed - 1)] * fraction;
                }
            }
            return result;
        }
    }
}
