using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Filter &gt; Filter N: the settings of one input filter.
    /// </summary>
    public class FilterSelect : SettingsSelect
    {
        public FilterSelect(IFilterInterface filter)
            : base(filter, "", "ActiveCh1", "ActiveCh2", "FilterType", "FrequencyStart", "FrequencyStop", "FilterOrder", "Level")
        {
        }
    }
}
