namespace LORREVEX.Framework.WinFormsUI.Docking
{
    /// <summary>
    ///  How the dock panel shows its documents; tool windows float as windows of their own.
    /// </summary>
    public enum DocumentStyle
    {
        DockingWindow
    }
}
