namespace LORREVEX.Framework.Options
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    using LORREVEX.Framework.ProjectFileImport;

    /// <summary>
    ///  A project file: the options objects of the framework and its module, each as the XML its
    ///  own type writes, the tool windows' positions, and the files the project embeds (user
    ///  scripts, logic designers).
    /// </summary>
    [Serializable]
    [XmlRoot("Project")]
    public class ProjectData : OptionsBase
    {
        /// <summary>
        ///     The options objects, one element each, named after its type.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Options { get; set; } = new XmlElement[0];

        public List<WindowPosition> Windows { get; set; } = new List<WindowPosition>();

        public List<EmbeddedFile> EmbeddedFiles { get; set; } = new List<EmbeddedFile>();

        /// <summary>
        ///     Keeps an options object in the project, in place of one of the same type.
        /// </summary>
        public void SetOptions(OptionsBase options)
        {
            XmlDocument document = new XmlDocument();
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
            {
                new XmlSerializer(options.GetType()).Serialize(writer, options);
            }
            this.Options = this.Options.Where(e => e.LocalName != document.DocumentElement.LocalName).Concat(new[] { document.DocumentElement }).ToArray();
        }

        /// <summary>
        ///     The options object of this type the project holds, or null when it holds none; XML
        ///     that does not fit the type throws.
        /// </summary>
        public OptionsBase GetOptions(Type type)
        {
            XmlElement element = this.Options.FirstOrDefault(e => e.LocalName == type.Name);
            return element == null ? null : (OptionsBase)new XmlSerializer(type).Deserialize(new XmlNodeReader(element));
        }
    }

    /// <summary>
    ///  Where a tool window stands and whether it is shown.
    /// </summary>
    [Serializable]
    public class WindowPosition
    {
        [XmlAttribute]
        public string Title { get; set; }

        [XmlAttribute]
        public bool Visible { get; set; }

        [XmlAttribute]
        public int Left { get; set; }

        [XmlAttribute]
        public int Top { get; set; }

        [XmlAttribute]
        public int Width { get; set; }

        [XmlAttribute]
        public int Height { get; set; }
    }
}
