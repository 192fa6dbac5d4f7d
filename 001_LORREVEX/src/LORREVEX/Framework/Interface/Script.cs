namespace LORREVEX.Framework.Interface
{
    using System;

    using LORREVEX.Framework.Forms;

    /// <summary>
    ///  Base of the user scripts: Main runs the script, the other members reach the program
    ///  through the main window's named values, on the main window's thread.
    /// </summary>
    public abstract class Script
    {
        /// <summary>
        ///     The main window the script runs in.
        /// </summary>
        public MainForm MainForm { get; set; }

        /// <summary>
        ///     The name of the parameter the caller handed over, or "".
        /// </summary>
        public string ParameterName { get; set; }

        /// <summary>
        ///     The parameter the caller handed over (string, string[], double or double[]), or null.
        /// </summary>
        public object Parameter { get; set; }

        /// <summary>
        ///     What the script returns to its caller.
        /// </summary>
        public string Result { get; set; }

        public abstract void Main();

        public double GetValue(string name)
        {
            return this.Invoke(() => this.MainForm.GetValue(name));
        }

        public string GetString(string name)
        {
            return this.Invoke(() => this.MainForm.GetString(name));
        }

        public double[] GetValues(string name)
        {
            return this.Invoke(() => this.MainForm.GetStream(name, false, ""));
        }

        public void SetValue(string name, string value)
        {
            this.Invoke(() => { this.MainForm.SetValue(name, value); return 0; });
        }

        public void SetValue(string name, double value)
        {
            this.SetValue(name, value.ToString(System.Globalization.CultureInfo.CurrentCulture));
        }

        public void SetValue(string name, bool value)
        {
            this.SetValue(name, value ? "1" : "0");
        }

        public void SetEvent(string name)
        {
            this.Invoke(() => { this.MainForm.SetEvent(name); return 0; });
        }

        public void ShowWindow(string title)
        {
            this.Invoke(() => { this.MainForm.FindTool(title).Show(); return 0; });
        }

        public void Trace(string text)
        {
            this.MainForm.Trace(text);
        }

        private T Invoke<T>(Func<T> call)
        {
            return this.MainForm.InvokeCall(call);
        }
    }
}
