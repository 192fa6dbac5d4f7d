using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Input: the input device, line and acquisition settings, run/single/stop and the
    /// stored curve sets.
    /// </summary>
    public class InputSelect : Tool
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly AudioAnalyzerOptionsData options;
        private readonly ComboBox curveSetComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        public InputSelect(LORREVEX.Modules.Input input, AudioAnalyzerOptionsData options)
        {
            this.input = input;
            this.options = options;
            this.Controls.Add(this.curveSetComboBox);
        }

        public bool Run
        {
            set { this.input.SetRun(value); }
        }

        public int Averages
        {
            set { this.options.Averages = value; }
        }

        public int OverSampling
        {
            set { this.options.OverSampling = value; }
        }

        public uint BufferSize
        {
            set { this.options.InputBufferSize = value; }
        }

        public uint SampleRate
        {
            set { this.options.InputSampleRate = value; }
        }

        /// <summary>
        /// The stored curve sets the user can pick.
        /// </summary>
        public void SetStoredCurveSets(Dictionary<string, AudioAnalyzerMainForm.StreamingData> sets)
        {
            this.curveSetComboBox.Items.Clear();
            this.curveSetComboBox.Items.AddRange(sets.Keys.Cast<object>().ToArray());
        }

        /// <summary>
        /// Shows which stored curve set the data comes from.
        /// </summary>
        public void SetUsedCurveSet(string name)
        {
            this.curveSetComboBox.SelectedItem = name;
        }
    }
}
