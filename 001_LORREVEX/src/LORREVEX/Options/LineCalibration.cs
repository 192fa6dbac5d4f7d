using System;

namespace LORREVEX.Options
{
    /// <summary>
    /// The calibration of one line of one sound card on one machine: CalibrationValue volts per
    /// full scale.
    /// </summary>
    [Serializable]
    public class LineCalibration
    {
        public DateTime CalibrationDate { get; set; }
        public double CalibrationValue { get; set; }
        public string CardName { get; set; }
        public string LineName { get; set; }
        public string MachineName { get; set; }
        public int MainSliderPosition { get; set; }
        public int SubSliderPosition { get; set; }

        /// <summary>
        /// True for an input line, false for an output line.
        /// </summary>
        public bool WaveIn { get; set; }
    }
}
