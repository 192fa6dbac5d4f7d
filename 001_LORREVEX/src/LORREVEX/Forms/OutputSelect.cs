using System;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Output: the output device, line, sample rate, bits, gain and run.
    /// </summary>
    public class OutputSelect : Tool
    {
        public bool Run
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }
    }
}
