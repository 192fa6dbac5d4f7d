namespace LORREVEX.Framework.Interface
{
    using System;

    using LORREVEX.Framework.Forms;
    using LORREVEX.Interfaces.CommandLine;

    /// <summary>
    ///  The framework's remote object: other programs reach the main window's named values
    ///  through it (ipc://instance/VirtualInterface). Each call runs on the window's UI thread.
    /// </summary>
    public class Interface : MarshalByRefObject, IVirtualInterface
    {
        private readonly MainForm mainForm;

        public Interface(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        /// <summary>
        ///     The object lives as long as the program publishes it.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private T Run<T>(Func<T> call)
        {
            return this.mainForm.InvokeCall(call);
        }

        private void Run(Action call)
        {
            this.Run<object>(() => { call(); return null; });
        }

        public void SetEvent(string name)
        {
            this.Run(() => this.mainForm.SetEvent(name));
        }

        public void SetValue(string name, double value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public void SetValue(string name, double[] value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public void SetValue(string name, string value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public void SetValue(string name, string[] value)
        {
            this.Run(() => this.mainForm.SetValue(name, value));
        }

        public double GetValue(string name)
        {
            return this.Run(() => this.mainForm.GetValue(name));
        }

        public double[] GetValues(string name)
        {
            return this.Run(() => this.mainForm.GetStream(name, false, ""));
        }

        public string GetString(string name)
        {
            return this.Run(() => this.mainForm.GetString(name));
        }

        public string[] GetStrings(string name)
        {
            return this.Run(() => this.mainForm.GetStringStream(name));
        }

        public VirtualInterfaceType GetInterfaceType(string name)
        {
            return this.Run(() => this.mainForm.GetInterfaceType(name, true));
        }

        /// <summary>
        ///     Answers 1 while the program runs.
        /// </summary>
        public int Ping()
        {
            return 1;
        }

        /// <summary>
        ///     Ends the program; with noConfirm it does not ask first.
        /// </summary>
        public void CloseToolmonitor(bool noConfirm)
        {
            this.mainForm.BeginInvoke(new Action(() => this.mainForm.Exit(noConfirm)));
        }
    }
}
