namespace LORREVEX.Framework.Interface
{
    /// <summary>
    ///  A user script as the project keeps it: its name and its C# source.
    /// </summary>
    public class ScriptSource
    {
        public string Name { get; set; }

        public string Source { get; set; }
    }
}
