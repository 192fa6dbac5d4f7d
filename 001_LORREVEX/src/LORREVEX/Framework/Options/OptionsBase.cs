namespace LORREVEX.Framework.Options
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    ///  Base of the options objects, which are kept as XML files.
    /// </summary>
    [Serializable]
    public class OptionsBase
    {
        /// <summary>
        ///     Reads an options object of the given type from its XML file. A missing file or XML
        ///     that does not fit the type throws.
        /// </summary>
        public static OptionsBase LoadFromFile(string fileName, Type type)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (OptionsBase)new XmlSerializer(type).Deserialize(stream);
            }
        }

        /// <summary>
        ///     Writes this options object as XML to the file.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(this.GetType()).Serialize(stream, this);
            }
        }
    }
}
