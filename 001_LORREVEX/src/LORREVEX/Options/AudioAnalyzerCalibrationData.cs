using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LORREVEX.Options
{
    /// <summary>
    /// The old format of AudioAnalyzerCalibration.xml; read only to be converted to the current
    /// LORREVEX.Modules.Calibration.
    /// </summary>
    [Serializable]
    public class AudioAnalyzerCalibrationData
    {
        public List<LineCalibration> LineCalibrationCollection { get; } = new List<LineCalibration>();

        public static AudioAnalyzerCalibrationData LoadXml(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (AudioAnalyzerCalibrationData)new XmlSerializer(typeof(AudioAnalyzerCalibrationData)).Deserialize(stream);
            }
        }

        /// <summary>
        /// One line calibration in the old format.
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
            public bool WaveIn { get; set; }
        }
    }
}
