namespace LORREVEX.Framework.Forms
{
    /// <summary>
    ///  The main window of a module. It carries the constructors of MainForm only.
    /// </summary>
    public class LicensedMainForm : MainForm
    {
        public LicensedMainForm()
        {
        }

        public LicensedMainForm(LORREVEX.Framework.Program program) : base(program)
        {
        }
    }
}
