using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Impedance &gt; Impedance: the impedance settings and the start of a measurement.
    /// </summary>
    public class ImpedanceSelect : SettingsSelect
    {
        public ImpedanceSelect(AudioAnalyzerInterface analyzer)
            : base(analyzer, "Impedance", "ActiveCh1", "ActiveCh2", "Amplitude", "UsedResistor", "WaveForm")
        {
            this.AddButton("Start", analyzer.StartImpedance);
        }
    }
}
