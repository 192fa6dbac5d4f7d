/*
 * Describes a COM-visible filter setup as settable properties: per-channel enable flags, a filter
 * type given as a string, a start and stop frequency, an integer order and a level.
 */
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    [ComVisible(true)]
    public interface IFilterInterface
    {
        /// <summary>
        /// Channels 1 and 2 are switched separately, so either, both or neither can be active.
        /// </summary>
        bool ActiveCh1 {get;set;}
        bool ActiveCh2 {get;set;}
        string FilterType {get;set;}
        double FrequencyStart {get;set;}
        double FrequencyStop {get;set;}
        int FilterOrder {get;set;}
        double Level {get;set;}
    }
}
