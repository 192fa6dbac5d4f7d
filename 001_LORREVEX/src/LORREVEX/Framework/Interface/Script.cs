namespace LORREVEX.Framework.Interface
{
    using System;

    using LORREVEX.Framework.Forms;

    /// <summary>
    ///  Base of the user scripts: Main runs the script, the other members reach the program
    ///  through the main window's named values.
    /// </summary>
    public class Script
    {
        /// <summary>
        ///     The main window the script runs in.
        /// </summary>
        public MainForm MainForm { get; set; }

        public virtual void Main()
        {
            throw new NotImplementedException("[scripts]");
        }
    }
}
