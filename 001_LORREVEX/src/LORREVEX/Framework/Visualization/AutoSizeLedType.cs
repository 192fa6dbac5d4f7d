namespace LORREVEX.Framework.Visualization
{
    /// <summary>
    ///  The kind of LED an IDutDisplay shows; the code names no kind.
    /// </summary>
    public enum AutoSizeLedType
    {
    }
}
