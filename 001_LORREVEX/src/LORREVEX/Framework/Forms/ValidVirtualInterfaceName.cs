namespace LORREVEX.Framework.Forms
{
    using System;

    /// <summary>
    ///  A name the named values answer, with the kinds of access it allows.
    /// </summary>
    [Serializable]
    public class ValidVirtualInterfaceName
    {
        public ValidVirtualInterfaceName(string name, VirtualInterfaceType type)
        {
            this.Name = name;
            this.Type = type;
        }

        public string Name { get; private set; }

        public VirtualInterfaceType Type { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
