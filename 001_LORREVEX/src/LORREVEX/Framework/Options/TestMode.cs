namespace LORREVEX.Framework.Options
{
    /// <summary>
    ///  Off in normal use; On while the program is under test.
    /// </summary>
    public enum TestMode
    {
        Off = 0,
        On = 1,
    }
}
