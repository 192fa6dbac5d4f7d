namespace VelneNo.Syntax.Serialization
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    using VelneNo.Common;
    using VelneNo.Syntax.CodeCompletion;

    /// <summary>
    /// Represents a group of <see cref="CodeSnippetMemberInfo"/> serialized using XML
    /// serialization (<see cref="XmlSerializer"/>).
    /// </summary>
    [ComVisible(true)]
    [XmlRoot("CodeSnippetCollection")]
    public class XmlCodeSnippetMembersInfo : ISerializationInfo
    {
        private ICodeSnippetMembers owner;
        /// <summary>
        /// Starts empty so Members without an owner never returns null unless null is assigned.
        /// </summary>
        private XmlCodeSnippetMemberInfo[] members = new XmlCodeSnippetMemberInfo[0];
        
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlCodeSnippetMembersInfo"/> class. 
        /// </summary>
        public XmlCodeSnippetMembersInfo()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlCodeSnippetMembersInfo"/> class. 
        /// </summary>
        /// <param name="owner">The owner of the information.</param>
        public XmlCodeSnippetMembersInfo(ICodeSnippetMembers owner) : 
                this()
        {
            this.owner = owner;
        }
        
        /// <summary>
        /// Gets or sets an array of <see cref="CodeSnippetMemberInfo"/> items.
        /// </summary>
        [XmlArray("CodeSnippetMembers"), XmlArrayItem("Member")]
        public XmlCodeSnippetMemberInfo[] Members
        {
            // With an owner, a new array is built from the owner's current entries each time and
            // the field is ignored. Without one, the stored array is returned.
            get
            {
                if (owner != null)
                {
                    XmlCodeSnippetMemberInfo[] members = 
                        new XmlCodeSnippetMemberInfo[owner.Count];
                    
                    for (int i = 0; i < owner.Count; i++)
                        members[i] = (XmlCodeSnippetMemberInfo)owner[i].SerializationInfo;
                    
                    return members;
                }

                return members;
            }
            set
            {
                members = value;
                
                // A null array is stored but leaves the owner's entries untouched.
                if (owner != null && value != null)
                {
                    // Clearing first means assigning the same items twice leaves no duplicates.
                    owner.Clear();
                    
                    foreach (XmlCodeSnippetMemberInfo member in value)
                        owner.AddSnippetMember().SerializationInfo = member;
                }
            }
        }
        
        /// <summary>
        /// <para>
        /// This method is called after deserialization processes when the object
        /// is restored from its external format.
        /// </para>
        /// <para>
        /// If the object being loaded requires references to other objects loaded
        /// as a result of the deserialization process, this method needs to be
        /// implemented to provide all the necessary linkage information to enable
        /// references to be correctly resolved.
        /// </para>
        /// </summary>
        /// <param name="owner">The owner of the information.</param>
        public virtual void FixupReferences(object owner)
        {
            this.owner = (ICodeSnippetMembers)owner;
            // Deserialization set Members while owner was still null, so it only stored the array.
            // Assigning it again now clears the owner and rebuilds its entries from the stored
            // items.
            Members = members; // Update the owner.
        }
        
        /// <summary>
        /// <para>
        /// Initiates serialization information loading.
        /// </para>
        /// <para>
        /// This method is invoked when the <see cref="XmlCodeSnippetMembersInfo"/> is
        /// deserialized by a serializer. This method initiate further loading
        /// of serialization information stored in the array.
        /// </para>
        /// </summary>
        public virtual void Load()
        {
            if (owner == null)
                return;

            // Takes the entries from the owner, so Load works on what the owner now holds.
            members = Members;

            foreach (XmlCodeSnippetMemberInfo item in members)
                item.Load();
        }
    }
}
