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
        [XmlArrayItem("LineCalibration")]
        public List<LineCalibration> LineCalibrationCollection { get; } = new List<LineCalibration>();

        public static AudioAnalyzerCalibrationData LoadXml(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (AudioAnalyzerCalibrationData)new XmlSerializer(typeof(AudioAnalyzerCalibrationData)).Deserialize(stream);
            }
        }

        /// <summary>
        /// One line calibration in the old format: the current format's, under its own XML type
        /// name so that the serializer keeps the two apart.
        /// </summary>
        [Serializable]
        [XmlType("OldLineCalibration")]
        public class LineCalibration : LORREVEX.Options.LineCalibration
        {
        }
    }
}
