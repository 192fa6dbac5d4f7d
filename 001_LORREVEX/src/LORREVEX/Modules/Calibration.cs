using System;
using System.Collections.Generic;

using LORREVEX.Options;

namespace LORREVEX.Modules
{
    /// <summary>
    /// The line calibrations of the analyzer, kept in AudioAnalyzerCalibration.xml beside the
    /// program.
    /// </summary>
    [Serializable]
    public class Calibration : LORREVEX.Framework.Options.OptionsBase
    {
        public List<LineCalibration> LineCalibrationCollection { get; } = new List<LineCalibration>();
    }
}
