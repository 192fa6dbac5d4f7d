namespace LORREVEX.Framework.ProjectFileImport
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    ///  A file kept inside the project file: a user script, a logic designer or a user screen.
    /// </summary>
    [Serializable]
    public class EmbeddedFile
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public EmbeddedFileType Type { get; set; }

        public string Content { get; set; }
    }
}
