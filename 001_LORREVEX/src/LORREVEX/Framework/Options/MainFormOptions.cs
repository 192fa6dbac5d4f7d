namespace LORREVEX.Framework.Options
{
    using System;

    /// <summary>
    ///  The options of the main window; the project keeps them with the module's options.
    /// </summary>
    [Serializable]
    public class MainFormOptions : OptionsBase
    {
        /// <summary>
        ///     Writes the project to the auto-save file every five minutes.
        /// </summary>
        public bool AutoSave { get; set; } = true;

        /// <summary>
        ///     How many projects the recent list keeps.
        /// </summary>
        public int RecentProjectsCount { get; set; } = 10;
    }
}
