using System;
using System.Collections.Generic;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Input: the input device, line and acquisition settings, run/single/stop and the stored curve sets.
    /// </summary>
    public class InputSelect : Tool
    {
        public bool Run
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }

        public int Averages
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }

        public int OverSampling
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }

        public uint BufferSize
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }

        public uint SampleRate
        {
            set { throw new NotImplementedException("[windows-measure]"); }
        }

        public void SetStoredCurveSets(Dictionary<string, AudioAnalyzerMainForm.StreamingData> sets)
        {
            throw new NotImplementedException("[windows-measure]");
        }

        public void SetUsedCurveSet(string name)
        {
            throw new NotImplementedException("[windows-measure]");
        }
    }
}
