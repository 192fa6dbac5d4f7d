using System;
using System.Collections.Generic;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A curve display window: the live data, the FFT, or the impedance over frequency.
    /// </summary>
    public class CurveDisplay : Tool
    {
        public void SetDataDisplayTitle(string title, System.Drawing.Color color)
        {
            throw new NotImplementedException("[windows-measure]");
        }

        public void Export(string fileName)
        {
            throw new NotImplementedException("[windows-measure]");
        }

        public void ClearDisplay()
        {
            throw new NotImplementedException("[windows-measure]");
        }
    }
}
