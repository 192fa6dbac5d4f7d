namespace LORREVEX.Framework
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    using Microsoft.Win32;

    /// <summary>
    ///  The start settings of one program run, as the client library's OpenToolmonitorEx passes
    ///  them: "instance" "setup" [-CONFIRM] [-HIDEONSTART|-NOHIDEONSTART] [-HIDEONEXIT|-NOHIDEONEXIT]
    ///  [-SHOWTRAYICON|-NOSHOWTRAYICON].
    /// </summary>
    public class Program
    {
        /// <summary>
        ///     Name of this instance; the remote channel is published under it.
        /// </summary>
        public string Instance { get; set; } = "LORREVEX";

        /// <summary>
        ///     Setup (project) file loaded at start; empty when none was given.
        /// </summary>
        public string Setup { get; set; } = "";

        public bool Confirm { get; set; }

        public bool HideOnStart { get; set; }

        public bool HideOnExit { get; set; }

        public bool ShowTrayIcon { get; set; }

        /// <summary>
        ///     False when the user may not close the window; only Exit ends the program then.
        /// </summary>
        public bool CanClose { get; set; } = true;

        /// <summary>
        ///     Reads the arguments: the first two plain ones are instance and setup, the switches
        ///     may stand anywhere and in any case.
        /// </summary>
        public static Program Parse(string[] args)
        {
            Program program = new Program();
            int plain = 0;
            foreach (string arg in args)
            {
                switch (arg.ToUpperInvariant())
                {
                    case "-CONFIRM":
                        program.Confirm = true;
                        break;
                    case "-HIDEONSTART":
                    case "-NOHIDEONSTART":
                        program.HideOnStart = !arg.ToUpperInvariant().StartsWith("-NO");
                        break;
                    case "-HIDEONEXIT":
                    case "-NOHIDEONEXIT":
                        program.HideOnExit = !arg.ToUpperInvariant().StartsWith("-NO");
                        break;
                    case "-SHOWTRAYICON":
                    case "-NOSHOWTRAYICON":
                        program.ShowTrayIcon = !arg.ToUpperInvariant().StartsWith("-NO");
                        break;
                    default:
                        if (arg.StartsWith("-"))
                        {
                            throw new ArgumentException("Unknown option: " + arg);
                        }
                        if (plain == 0 && arg != "")
                        {
                            program.Instance = arg;
                        }
                        else if (plain == 1)
                        {
                            program.Setup = arg;
                        }
                        plain++;
                        break;
                }
            }
            return program;
        }

        /// <summary>
        ///     The start settings kept for a start without arguments (Project > Start up options).
        /// </summary>
        public static Program LoadStartSettings()
        {
            Program program = new Program();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LORREVEX.Framework.Forms.MainForm.SettingsKey + @"\StartSettings"))
            {
                foreach (PropertyInfo property in typeof(Program).GetProperties())
                {
                    property.SetValue(program, Convert.ChangeType(key.GetValue(property.Name, property.GetValue(program, null)), property.PropertyType), null);
                }
            }
            return program;
        }

        public void SaveStartSettings()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LORREVEX.Framework.Forms.MainForm.SettingsKey + @"\StartSettings"))
            {
                foreach (PropertyInfo property in typeof(Program).GetProperties())
                {
                    key.SetValue(property.Name, property.GetValue(this, null).ToString());
                }
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Program program = args.Length == 0 ? LoadStartSettings() : Parse(args);
            if (program.IsServed())
            {
                Console.Error.WriteLine("LORREVEX: instance \"{0}\" already runs; this start ends.", program.Instance);
                return;
            }
            Application.Run(new LORREVEX.Forms.AudioAnalyzerMainForm(program));
        }

        /// <summary>
        ///     True when a running copy already answers on this instance's remote channel.
        /// </summary>
        private bool IsServed()
        {
            try
            {
                return LORREVEX.Interfaces.CommandLine.VirtualInterface.GetVirtualInterface(this.Instance).Ping() == 1;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
