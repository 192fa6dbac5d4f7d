/*
 * Describes a COM-visible signal generator setup as settable properties: per-channel enable flags,
 * a waveform and modulation form given as strings, a single frequency, a start/stop/step frequency
 * set, amplitude in two units, and a separate phase for each channel.
 */
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    [ComVisible(true)]
    public interface IGeneratorInterface
    {
        bool ActiveCh1 {get;set;}
        bool ActiveCh2 {get;set;}
        string WaveForm {get;set;}
        double Frequency {get;set;}
        /// <summary>
        /// Start, stop and step are held separately from the single Frequency value above.
        /// </summary>
        double FrequencyStart {get;set;}
        double FrequencyStop {get;set;}
        double FrequencyStep {get;set;}
        /// <summary>
        /// Amplitude is exposed both as AmplitudeVolt and as AmplitudeRMS.
        /// </summary>
        double AmplitudeVolt {get;set;}
        double AmplitudeRMS {get;set;}
        double PhaseCh1 {get;set;}
        double PhaseCh2 {get;set;}
        string ModulationForm {get;set;}
        int ModulationIndex {get;set;}
    }
}
