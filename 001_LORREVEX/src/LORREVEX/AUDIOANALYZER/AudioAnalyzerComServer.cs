using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using LORREVEX.Forms;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// The COM server: starts the analyzer in the caller's process and hands out its interfaces.
    /// The static AudioAnalyzerInterface is the one the first analyzer window registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AudioAnalyzerComServer : IAudioAnalyzerComServerInterface
    {
        private AudioAnalyzerMainForm form;
        private Thread thread;
        private AudioAnalyzerInterface registered;

        public static AudioAnalyzerInterface AudioAnalyzerInterface { get; set; }

        AudioAnalyzerInterface IAudioAnalyzerComServerInterface.AudioAnalyzerInterface
        {
            get { return AudioAnalyzerInterface; }
        }

        /// <summary>
        /// The framework's remote object of the started program.
        /// </summary>
        public LORREVEX.Framework.Interface.Interface Interface
        {
            get { return this.form.Interface; }
        }

        public void Init(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance)
        {
            this.InitEx(canClose, hideOnExit, showInTaskBar, toolWindow, hideOnStartup, showSplashScreen, setup, instance, false, false, false, false, "", "", "");
        }

        /// <summary>
        /// Starts the analyzer on its own UI thread and returns once its window is shown (or
        /// hidden again with hideOnStartup) and its remote object is published.
        /// </summary>
        public void InitEx(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance, bool keepWindowPositions, bool res1, bool testManagerPresent, bool hardwareDisabled, string hostSystem, string sres2, string sres3)
        {
            LORREVEX.Framework.Program program = LORREVEX.Framework.Program.Parse(new[] { instance ?? "", setup ?? "" });
            program.CanClose = canClose;
            program.HideOnExit = hideOnExit;
            program.HideOnStart = hideOnStartup;
            Exception error = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            this.thread = new Thread(() =>
            {
                try
                {
                    bool register = AudioAnalyzerInterface == null;
                    this.form = new AudioAnalyzerMainForm(program);
                    this.registered = register ? AudioAnalyzerInterface : null;
                    this.form.ShowInTaskbar = showInTaskBar;
                    if (toolWindow)
                    {
                        this.form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    }
                    this.form.Shown += (s, e) => ready.Set();
                    Application.Run(this.form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    ready.Set();
                }
            });
            this.thread.SetApartmentState(ApartmentState.STA);
            this.thread.IsBackground = true;
            this.thread.Start();
            ready.WaitOne();
            if (error != null)
            {
                throw new Exception("The analyzer did not start: " + error.Message, error);
            }
        }

        /// <summary>
        /// Ends the started analyzer and waits for its UI thread.
        /// </summary>
        public void Close()
        {
            if (this.thread == null)
            {
                return;
            }
            if (this.thread.IsAlive)
            {
                this.form.BeginInvoke(new Action(() => this.form.Exit(true)));
                this.thread.Join();
            }
            if (AudioAnalyzerInterface == this.registered)
            {
                AudioAnalyzerInterface = null;
            }
            this.thread = null;
        }
    }
}
