using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Generator &gt; Generator N: every setting of one generator.
    /// </summary>
    public class GeneratorSelect : SettingsSelect
    {
        public GeneratorSelect(IGeneratorInterface generator)
            : base(generator, "", "ActiveCh1", "ActiveCh2", "WaveForm", "Frequency", "FrequencyStart", "FrequencyStop", "FrequencyStep",
                "AmplitudeVolt", "AmplitudeRMS", "PhaseCh1", "PhaseCh2", "ModulationForm", "ModulationIndex")
        {
        }
    }
}
