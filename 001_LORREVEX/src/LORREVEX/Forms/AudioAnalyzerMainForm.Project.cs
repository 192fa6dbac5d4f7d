using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Options;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm
    {
        /// <summary>
        /// The framework's options and the analyzer's settings, with the stab data settings
        /// brought in.
        /// </summary>
        protected override List<OptionsBase> GetOptions()
        {
            List<OptionsBase> options = base.GetOptions();
            this.audioAnalyzerOptionsData.StabDataCount = this.minCount;
            this.audioAnalyzerOptionsData.StabDataMaxCount = this.maxCount;
            this.audioAnalyzerOptionsData.StabDataTolerance = this.tolerance;
            this.audioAnalyzerOptionsData.StabDataMin = this.min;
            this.audioAnalyzerOptionsData.StabDataMax = this.max;
            this.audioAnalyzerOptionsData.StabDataUseAva = this.useAva;
            options.Add(this.audioAnalyzerOptionsData);
            return options;
        }

        /// <summary>
        /// Takes over the stab data settings, starts input and output again, so that the settings
        /// take effect, sends the device settings and shows the settings in the open windows.
        /// </summary>
        protected override void ApplyOptions()
        {
            this.minCount = this.audioAnalyzerOptionsData.StabDataCount;
            this.maxCount = this.audioAnalyzerOptionsData.StabDataMaxCount;
            this.tolerance = this.audioAnalyzerOptionsData.StabDataTolerance;
            this.min = this.audioAnalyzerOptionsData.StabDataMin;
            this.max = this.audioAnalyzerOptionsData.StabDataMax;
            this.useAva = this.audioAnalyzerOptionsData.StabDataUseAva;
            if (this.Input.Running)
            {
                this.Input.SetRun(false);
                this.Input.SetRun(true);
            }
            this.Output.SetRun(this.Output.Running);
            SettingsTable.Try(this.AudioGainSelect, this.AudioGainSelect.Apply);
            SettingsTable.Try(this.AudioTransceiverSelect, this.AudioTransceiverSelect.Apply);
            foreach (Tool tool in this.Tools.Where(t => t.Visible))
            {
                tool.RefreshReadings();
            }
            base.ApplyOptions();
        }

        /// <summary>
        /// A closed analyzer stops its input and output.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.Input.SetRun(false);
            this.Output.SetRun(false);
            base.OnFormClosed(e);
        }
    }
}
