/*
 * Builds the generator, sweep, filter and impedance tool windows and ties each one to its menu
 * item through AddTool. All selectors get the same analyzer instance, so they read and change its
 * settings directly. The impedance display gets a data source that runs each time it asks for
 * data, rather than a copy taken at setup. RedrawTools then walks every registered tool to show
 * fresh readings.
 */
using System.Linq;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// The windows of the Generator, Sweep, Filter and Impedance menus, each bound to its menu
        /// item; the impedance display draws the last impedance measurement.
        /// </summary>
        private void AddGenerateTools()
        {
            AudioAnalyzerInterface analyzer = AudioAnalyzerComServer.AudioAnalyzerInterface;
            // The two arrays must list ten items in slot order, because the loop below pairs
            // position i with analyzer slot i + 1.
            ToolStripMenuItem[] generators =
            {
                this.generator1ToolStripMenuItem, this.generator2ToolStripMenuItem, this.generator3ToolStripMenuItem, this.generator4ToolStripMenuItem, this.generator5ToolStripMenuItem,
                this.generator6ToolStripMenuItem, this.generator7ToolStripMenuItem, this.generator8ToolStripMenuItem, this.generator9ToolStripMenuItem, this.generator10ToolStripMenuItem
            };
            ToolStripMenuItem[] filters =
            {
                this.filter1ToolStripMenuItem1, this.filter2ToolStripMenuItem1, this.filter3ToolStripMenuItem1, this.filter4ToolStripMenuItem1, this.filter5ToolStripMenuItem1,
                this.filter6ToolStripMenuItem, this.filter7ToolStripMenuItem, this.filter8ToolStripMenuItem, this.filter9ToolStripMenuItem, this.filter10ToolStripMenuItem
            };
            // For i = 0 the loop builds Generator(1) with generator1ToolStripMenuItem and
            // Filter(1) with filter1ToolStripMenuItem1; the analyzer slots are numbered from one.
            for (int i = 0; i < 10; i++)
            {
                this.AddTool(new GeneratorSelect(analyzer.Generator(i + 1)), "Generator " + (i + 1), generators[i]);
                this.AddTool(new FilterSelect(analyzer.Filter(i + 1)), "Filter " + (i + 1), filters[i]);
            }
            this.AddTool(new GeneratorDisplay(this.Output, this.audioAnalyzerOptionsData), "Generator display", this.generatorDisplayToolStripMenuItem);
            this.AddTool(new SweepSelect(analyzer), "Sweep", this.sweepSelectToolStripMenuItem);
            this.AddTool(new SweepDisplay(this.Input, this.Output), "Sweep display", this.sweepDisplayToolStripMenuItem);
            this.AddTool(new FilterDisplay(this.Input, this.audioAnalyzerOptionsData), "Filter display", this.filterDisplayToolStripMenuItem);
            this.AddTool(new ImpedanceSelect(analyzer), "Impedance", this.impedanceSelectToolStripMenuItem);
            this.Input.ImpedanceDisplay.LogX = true;
            // The lambda keeps the analyzer, so each call reads whatever ImpedanceData holds at
            // that moment.
            this.Input.ImpedanceDisplay.Source = () =>
            {
                // One curve (ohms over frequency) per measured channel, in the order of ImpedanceData.
                double[] frequencies = LORREVEX.Modules.Impedance.Frequencies;
                double[] data = analyzer.ImpedanceData;
                CurveData curves = new CurveData { Title = "Impedance", XName = "Hz (Ohm)" };
                // ImpedanceData is flat, one block of frequencies.Length values per channel. With
                // 3 frequencies and 6 values there are 2 curves, values 0–2 and 3–5. A trailing
                // partial block is dropped by the integer division, and empty data gives no
                // curves.
                for (int i = 0; i < data.Length / frequencies.Length; i++)
                {
                    // Every curve shares the same frequencies array as X, so changing one curve's
                    // X changes them all.
                    curves.Curves.Add(new Curve { Name = "Curve " + (i + 1), X = frequencies, Y = data.Skip(i * frequencies.Length).Take(frequencies.Length).ToArray() });
                }
                return curves;
            };
        }

        /// <summary>
        /// Shows the current settings and readings again in the visible tool windows; a hidden
        /// display takes the new data too, for its Export.
        /// </summary>
        private void RedrawTools()
        {
            foreach (Tool tool in this.Tools)
            {
                if (tool.Visible || tool is CurveDisplay)
                {
                    tool.RefreshReadings();
                }
            }
        }
    }
}
