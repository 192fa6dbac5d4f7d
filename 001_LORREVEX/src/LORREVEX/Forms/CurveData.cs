using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace LORREVEX.Forms
{
    /// <summary>
    /// The curve data file: the curves of a display as its Export writes them, and as Device &gt;
    /// Import and the script curve display read them back.
    /// </summary>
    [Serializable]
    public class CurveData
    {
        public string Title { get; set; }

        /// <summary>
        /// What the X values are, with their unit, e.g. "Time (s)".
        /// </summary>
        public string XName { get; set; }

        public List<Curve> Curves { get; set; } = new List<Curve>();

        /// <summary>
        /// One curve a channel, named "Channel 1", "Channel 2", ..., point i at X i * xStep.
        /// </summary>
        public static CurveData FromChannels(string title, string xName, double xStep, params double[][] channels)
        {
            CurveData data = new CurveData { Title = title, XName = xName };
            for (int channel = 0; channel < channels.Length; channel++)
            {
                double[] y = channels[channel];
                data.Curves.Add(new Curve { Name = "Channel " + (channel + 1), X = Enumerable.Range(0, y.Length).Select(i => i * xStep).ToArray(), Y = y });
            }
            return data;
        }

        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(CurveData)).Serialize(stream, this);
            }
        }

        public static CurveData Load(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (CurveData)new XmlSerializer(typeof(CurveData)).Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// One curve: the points (X[i], Y[i]).
    /// </summary>
    [Serializable]
    public class Curve
    {
        public string Name { get; set; }
        public double[] X { get; set; }
        public double[] Y { get; set; }
    }
}
