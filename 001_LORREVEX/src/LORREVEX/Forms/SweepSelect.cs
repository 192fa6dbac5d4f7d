/*
 * Shows the Sweep section's settings, named in the order the base class gets them, and adds Start
 * and Stop buttons that call the analyzer's StartSweep and StopSweep.
 */
using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Sweep &gt; Sweep: the sweep settings, start and stop.
    /// </summary>
    public class SweepSelect : SettingsSelect
    {
        public SweepSelect(AudioAnalyzerInterface analyzer)
            : base(analyzer, "Sweep", "ActiveCh1", "ActiveCh2", "WaveForm", "FrequencyStart", "FrequencyStop", "AmplitudeStartVolt", "AmplitudeStartRMS",
                "AmplitudeStopVolt", "AmplitudeStopRMS", "PhaseStartCh1", "PhaseStopCh1", "PhaseStartCh2", "PhaseStopCh2", "Duration", "Delay", "Loops")
        {
            this.AddButton("Start", analyzer.StartSweep);
            this.AddButton("Stop", analyzer.StopSweep);
        }
    }
}
