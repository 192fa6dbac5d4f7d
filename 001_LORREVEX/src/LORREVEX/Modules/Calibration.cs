using System;
using System.Collections.Generic;
using System.Linq;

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

        /// <summary>
        /// The calibration of an input (waveIn) or output line of a card, or null.
        /// </summary>
        public LineCalibration Find(string cardName, string lineName, bool waveIn)
        {
            return this.LineCalibrationCollection.LastOrDefault(c => c.CardName == cardName && c.LineName == lineName && c.WaveIn == waveIn);
        }

        /// <summary>
        /// Volts per full scale of a line: its calibration value, 1 for a line without one.
        /// </summary>
        public double Factor(string cardName, string lineName, bool waveIn)
        {
            LineCalibration calibration = this.Find(cardName, lineName, waveIn);
            return calibration == null ? 1 : calibration.CalibrationValue;
        }

        /// <summary>
        /// Gives a line the calibration value, in place of the one it had.
        /// </summary>
        public void Set(string cardName, string lineName, bool waveIn, double value)
        {
            this.LineCalibrationCollection.RemoveAll(c => c.CardName == cardName && c.LineName == lineName && c.WaveIn == waveIn);
            this.LineCalibrationCollection.Add(new LineCalibration
            {
                CalibrationDate = DateTime.Now,
                CalibrationValue = value,
                CardName = cardName,
                LineName = lineName,
                MachineName = Environment.MachineName,
                WaveIn = waveIn
            });
        }
    }
}
