/*
 * Builds a curve of the RMS of channels 1 and 2 over the sweep frequency from the input's analysed
 * buffers. Each DataAnalysed event appends one point while the output reports a sweep frequency
 * above zero, and the first point after a pause clears the previous sweep. The Source delegate
 * copies the points under the same lock the handler takes and splits them into two curves that
 * share one x array, drawn on a logarithmic x axis. OnPaint titles the window from the output's
 * sweep state, and Dispose removes the event handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Sweep &gt; Sweep Display: in its title the frequency the sweep plays, below it the result
    /// of the last sweep: the RMS the input measured on channels 1 and 2 over the sweep's frequency.
    /// </summary>
    public class SweepDisplay : CurveDisplay
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly LORREVEX.Modules.Output output;
        /// <summary>
        /// Each entry is { frequency, RMS channel 1, RMS channel 2 }; both the handler and the
        /// Source delegate lock this list.
        /// </summary>
        private readonly List<double[]> points = new List<double[]>();
        /// <summary>
        /// Whether the previous analysed buffer fell inside a sweep.
        /// </summary>
        private bool sweeping;

        public SweepDisplay(LORREVEX.Modules.Input input, LORREVEX.Modules.Output output)
        {
            this.input = input;
            this.output = output;
            this.LogX = true;
            this.Source = () =>
            {
                double[][] result;
                lock (this.points)
                {
                    result = this.points.ToArray();
                }
                double[] x = result.Select(p => p[0]).ToArray();
                return new CurveData
                {
                    Title = this.Text,
                    XName = "Hz (V RMS)",
                    Curves = { new Curve { Name = "Channel 1", X = x, Y = result.Select(p => p[1]).ToArray() }, new Curve { Name = "Channel 2", X = x, Y = result.Select(p => p[2]).ToArray() } }
                };
            };
            input.DataAnalysed += this.InputDataAnalysed;
        }

        /// <summary>
        /// Adds the values of a buffer analysed during the sweep; a new sweep starts a new result.
        /// </summary>
        private void InputDataAnalysed(object sender, EventArgs e)
        {
            double frequency = this.output.SweepFrequency;
            lock (this.points)
            {
                // A frequency of zero or below means no sweep. Frequencies 0, 100, 200, 0, 150
                // leave only the point at 150, because the first point after a non-sweep buffer
                // clears the list.
                if (frequency > 0)
                {
                    if (!this.sweeping)
                    {
                        this.points.Clear();
                    }
                    this.points.Add(new[] { frequency, this.input.AllValues[(int)ValueType.RMS][0], this.input.AllValues[(int)ValueType.RMS][1] });
                }
                this.sweeping = frequency > 0;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            double frequency = this.output.SweepFrequency;
            this.SetDataDisplayTitle(frequency > 0 ? "Sweep " + frequency.ToString("F0") + " Hz" : this.output.SweepRunning ? "Sweep delay" : "Sweep stopped", frequency > 0 ? Color.LightGreen : this.BackColor);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.input.DataAnalysed -= this.InputDataAnalysed;
            }
            base.Dispose(disposing);
        }
    }
}
