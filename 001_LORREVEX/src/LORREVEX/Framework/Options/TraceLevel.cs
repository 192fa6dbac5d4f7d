namespace LORREVEX.Framework.Options
{
    /// <summary>
    ///  How much the trace shows; scripts set it by name ("None", "Normal").
    /// </summary>
    public enum TraceLevel
    {
        None = 0,
        Normal = 1,
    }
}
