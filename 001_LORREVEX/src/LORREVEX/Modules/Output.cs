using System;

using LORREVEX.Forms;
using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The analyzer's output module: plays the active generators of each channel and the sweep,
    /// added up, on the output device while it runs; while an impedance measurement runs, its
    /// signal instead on the impedance channels.
    /// </summary>
    public class Output
    {
        /// <summary>
        /// The wave forms a generator offers.
        /// </summary>
        public static readonly string[] WaveForms = { "Sine", "Square", "Triangle", "Sawtooth", "Noise", "DC" };

        /// <summary>
        /// The modulation forms a generator offers.
        /// </summary>
        public static readonly string[] ModulationForms = { "None", "AM", "FM" };

        private readonly AudioAnalyzerOptionsData options;
        private readonly Random noise = new Random();
        private string playingDevice;
        private string playingLine;

        /// <summary>
        /// The output time (seconds) at which the first loop of the sweep begins; NaN: no sweep.
        /// </summary>
        private double sweepStart = double.NaN;

        public Output(AudioAnalyzerOptionsData options)
        {
            this.options = options;
        }

        public OutputSelect OutputSelect { get; set; }

        /// <summary>
        /// The line calibrations: on a calibrated output line the generators' levels are volts.
        /// </summary>
        public Calibration Calibration { get; set; }

        /// <summary>
        /// More than 0: instead of the generators both channels play a 1 kHz sine of this peak
        /// (full scale 1), for the output calibration.
        /// </summary>
        public double CalibrationTone { get; set; }

        public bool Running
        {
            get { return this.playingDevice != null; }
        }

        /// <summary>
        /// Starts or stops playing; a running output starts again so that changed device, line or
        /// sample rate take effect.
        /// </summary>
        public void SetRun(bool run)
        {
            if (this.Running)
            {
                SoundCard.Device.Stop(this.playingDevice, this.playingLine);
                this.playingDevice = null;
            }
            if (run)
            {
                SoundCard.Device.Play(this.options.OutputMixerDevice, this.options.OutputMixerLine, this.options.OutputSampleRate, this.Render);
                this.playingDevice = this.options.OutputMixerDevice;
                this.playingLine = this.options.OutputMixerLine;
            }
        }

        /// <summary>
        /// The frequency the impedance measurement plays while it runs, else 0.
        /// </summary>
        public double ImpedanceFrequency { get; set; }

        /// <summary>
        /// The output's time now: seconds of played output samples; NaN while it is stopped.
        /// </summary>
        private double Now
        {
            get
            {
                long position = SoundCard.Device.Position(this.playingDevice, this.playingLine);
                return position < 0 ? double.NaN : position / (double)this.options.OutputSampleRate;
            }
        }

        /// <summary>
        /// Starts the sweep, SweepDelay seconds from now, for SweepLoops sweeps of SweepDuration
        /// seconds each; starts the output if it is stopped.
        /// </summary>
        public void StartSweep()
        {
            if (!this.Running)
            {
                this.SetRun(true);
            }
            this.sweepStart = this.Now + this.options.SweepDelay;
        }

        public void StopSweep()
        {
            this.sweepStart = double.NaN;
        }

        /// <summary>
        /// True from StartSweep until the last loop has played or StopSweep.
        /// </summary>
        public bool SweepRunning
        {
            get { return this.Now < this.sweepStart + this.options.SweepDuration * this.options.SweepLoops; }
        }

        /// <summary>
        /// The frequency the sweep plays now; 0 outside the sweep (also during its delay).
        /// </summary>
        public double SweepFrequency
        {
            get
            {
                double x = this.SweepFraction(this.Now);
                return x < 0 ? 0 : this.SweepFrequencyAt(x);
            }
        }

        /// <summary>
        /// How far the sweep loop playing at output time t is, 0..1; -1 when none plays then.
        /// </summary>
        private double SweepFraction(double t)
        {
            double duration = this.options.SweepDuration;
            double elapsed = t - this.sweepStart;
            if (!(elapsed >= 0 && elapsed < duration * this.options.SweepLoops))
            {
                return -1;
            }
            return elapsed % duration / duration;
        }

        /// <summary>
        /// True when the sweep runs logarithmically from SweepFrequencyStart to SweepFrequencyStop
        /// (both above 0 and unequal), else linearly.
        /// </summary>
        private bool LogarithmicSweep
        {
            get { return this.options.SweepFrequencyStart > 0 && this.options.SweepFrequencyStop > 0 && this.options.SweepFrequencyStart != this.options.SweepFrequencyStop; }
        }

        private double SweepFrequencyAt(double x)
        {
            double f0 = this.options.SweepFrequencyStart, f1 = this.options.SweepFrequencyStop;
            return this.LogarithmicSweep ? f0 * Math.Pow(f1 / f0, x) : f0 + (f1 - f0) * x;
        }

        /// <summary>
        /// The sweep's value on a channel at the fraction x of its loop: frequency, amplitude and
        /// phase move from their start to their stop values.
        /// </summary>
        private double Sweep(int channel, double x)
        {
            AudioAnalyzerOptionsData o = this.options;
            double f0 = o.SweepFrequencyStart, f1 = o.SweepFrequencyStop, duration = o.SweepDuration;
            // The phase in cycles is the integral of the frequency over the time played.
            double cycles = this.LogarithmicSweep
                ? f0 * duration * (Math.Pow(f1 / f0, x) - 1) / Math.Log(f1 / f0)
                : (f0 * x + (f1 - f0) * x * x / 2) * duration;
            double phase = channel == 0 ? o.SweepPhaseStartCh1 + (o.SweepPhaseStopCh1 - o.SweepPhaseStartCh1) * x
                : o.SweepPhaseStartCh2 + (o.SweepPhaseStopCh2 - o.SweepPhaseStartCh2) * x;
            double amplitude = o.SweepAmplitudeStartVolt + (o.SweepAmplitudeStopVolt - o.SweepAmplitudeStartVolt) * x;
            return amplitude * this.Shape(o.SweepWaveForm, cycles + phase / 360.0);
        }

        /// <summary>
        /// RMS of a wave form of peak 1.
        /// </summary>
        public static double RmsFactor(string waveForm)
        {
            switch (waveForm)
            {
                case "Sine":
                    return 1 / Math.Sqrt(2);
                case "Square":
                case "DC":
                    return 1;
                case "Triangle":
                case "Sawtooth":
                case "Noise":
                    return 1 / Math.Sqrt(3);
                default:
                    throw new Exception("Invalid wave form: " + waveForm);
            }
        }

        /// <summary>
        /// Value of a wave form of peak 1 at a phase given in cycles.
        /// </summary>
        private double Shape(string waveForm, double cycles)
        {
            double fraction = cycles - Math.Floor(cycles);
            switch (waveForm)
            {
                case "Sine":
                    return Math.Sin(2 * Math.PI * cycles);
                case "Square":
                    return fraction < 0.5 ? 1 : -1;
                case "Triangle":
                    return fraction < 0.5 ? 4 * fraction - 1 : 3 - 4 * fraction;
                case "Sawtooth":
                    return 2 * fraction - 1;
                case "Noise":
                    // Render runs on the input's thread and for the generator display on the window's.
                    lock (this.noise)
                    {
                        return 2 * this.noise.NextDouble() - 1;
                    }
                case "DC":
                    return 1;
                default:
                    throw new Exception("Invalid wave form: " + waveForm);
            }
        }

        /// <summary>
        /// The value generator g gives on a channel at time t (seconds).
        /// </summary>
        private double Generate(GeneratorData g, int channel, double t)
        {
            double frequency = g.Frequency;
            if (g.FrequencyStep > 0 && g.FrequencyStop > g.FrequencyStart)
            {
                // Stepped: one step per second from FrequencyStart up to FrequencyStop, then again.
                int steps = (int)Math.Floor((g.FrequencyStop - g.FrequencyStart) / g.FrequencyStep) + 1;
                frequency = g.FrequencyStart + g.FrequencyStep * ((long)Math.Floor(t) % steps);
            }
            double phase = (channel == 0 ? g.PhaseCh1 : g.PhaseCh2) / 360.0;
            double cycles = frequency * t + phase;
            double amplitude = g.AmplitudeVolt;
            double m = g.ModulationIndex / 100.0;
            switch (g.ModulationForm)
            {
                case "AM":
                    // The envelope runs at a tenth of the carrier.
                    amplitude *= 1 + m * Math.Sin(2 * Math.PI * frequency / 10 * t);
                    break;
                case "FM":
                    // Frequency deviation m * carrier, modulated at a tenth of the carrier.
                    cycles = frequency * t + phase - m * 10 / (2 * Math.PI) * Math.Cos(2 * Math.PI * frequency / 10 * t);
                    break;
                case "None":
                    break;
                default:
                    throw new Exception("Invalid modulation form: " + g.ModulationForm);
            }
            return amplitude * this.Shape(g.WaveForm, cycles);
        }

        /// <summary>
        /// The output samples from output sample index start: the active generators of each
        /// channel and the sweep added up (or the impedance signal), times the channel's output
        /// gain, in full scale of the calibrated line, clipped to full scale and quantised to the
        /// output bits.
        /// </summary>
        public double[][] Render(long start, int count)
        {
            double rate = this.options.OutputSampleRate;
            double steps = Math.Pow(2, this.options.OutputBitsPerSample - 1);
            double fullScale = this.Calibration == null ? 1 : this.Calibration.Factor(this.playingDevice, this.playingLine, false);
            double tone = this.CalibrationTone;
            double[][] samples = { new double[count], new double[count] };
            for (int channel = 0; channel < 2; channel++)
            {
                double gain = channel == 0 ? this.options.OutputGainCh1 : this.options.OutputGainCh2;
                for (int i = 0; i < count; i++)
                {
                    double t = (start + i) / rate;
                    double value = 0;
                    if (this.ImpedanceFrequency > 0 && (channel == 0 ? this.options.ImpedanceActiveCh1 : this.options.ImpedanceActiveCh2))
                    {
                        value = (double)this.options.ImpedanceAmplitude * this.Shape(this.options.ImpedanceWaveForm, this.ImpedanceFrequency * t);
                    }
                    else
                    {
                        foreach (GeneratorData g in this.options.Generators)
                        {
                            if (channel == 0 ? g.ActiveCh1 : g.ActiveCh2)
                            {
                                value += this.Generate(g, channel, t);
                            }
                        }
                        double x = this.SweepFraction(t);
                        if (x >= 0 && (channel == 0 ? this.options.SweepActiveCh1 : this.options.SweepActiveCh2))
                        {
                            value += this.Sweep(channel, x);
                        }
                    }
                    value = tone > 0 ? tone * Math.Sin(2 * Math.PI * 1000 * t) : value * gain / fullScale;
                    value = Math.Max(-1, Math.Min(1, value));
                    samples[channel][i] = Math.Round(value * steps) / steps;
                }
            }
            return samples;
        }
    }
}
