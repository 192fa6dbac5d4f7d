namespace LORREVEX.Framework.Options
{
    /// <summary>
    ///  The user levels, in the order of RemoteMode: a control allows a level and every higher one.
    /// </summary>
    public enum UserLevel
    {
        Operator = 0,
        Master = 1,
        Service = 2,
        Administrator = 3,
        LORREVEX = 4,
        Developer = 5,
    }
}
