using LORREVEX.Forms;
using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The analyzer's output module: plays the active generators, the sweep and the impedance
    /// signal on the output device.
    /// </summary>
    public class Output
    {
        private readonly AudioAnalyzerOptionsData options;

        public Output(AudioAnalyzerOptionsData options)
        {
            this.options = options;
        }

        public OutputSelect OutputSelect { get; set; }
    }
}
