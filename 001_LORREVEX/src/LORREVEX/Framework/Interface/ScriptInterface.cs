/*
 * Compiles the project's user scripts at run time, runs each on a background thread of its own and
 * lets callers wait for or stop them. Every public Run overload funnels into Run, which compiles
 * through Create, hands over the parameter, registers the thread in running and either returns at
 * once or waits through WaitForUserScript. Scripts are found by name twice: once among the
 * project's embedded files to compile, and once among the running threads, which carry the
 * script's name. The running list is shared with the script threads themselves, so it is only
 * touched under its own lock.
 */
namespace LORREVEX.Framework.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    using LORREVEX.Framework.Forms;

    /// <summary>
    ///  The scripts of the program as COM clients see them (IInterface.Script): the user scripts of
    ///  the project, compiled at run time and each run on its own thread.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ScriptInterface : IScriptInterface
    {
        private readonly MainForm mainForm;
        /// <summary>
        /// Threads that have been registered and not yet ended; each thread removes itself in Run's
        /// finally block, so the list is locked on every access.
        /// </summary>
        private readonly List<Thread> running = new List<Thread>();
        /// <summary>
        /// Replaced by every CreateScript and every successful compile in Run, even while an
        /// earlier script still runs.
        /// </summary>
        private Script userScript;

        public ScriptInterface(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        /// <summary>
        ///     Runs the script open in the script editor.
        /// </summary>
        public void RunUserScript()
        {
            this.RunUserScriptByName(this.mainForm.CurrentScriptName);
        }

        public void RunUserScriptByName(string name)
        {
            // Always asynchronous: returns before the script has ended.
            this.RunUserScriptByNameNoParameter(name, true);
        }

        public string RunUserScriptByNameNoParameter(string name, bool async)
        {
            return this.Run(name, async, "", null);
        }

        public string RunUserScriptByNameParameterNameParameterString(string name, bool async, string parameterName, string parameterValue)
        {
            return this.Run(name, async, parameterName, parameterValue);
        }

        public string RunUserScriptByNameParameterNameParameterStringArray(string name, bool async, string parameterName, string[] parameterValue)
        {
            return this.Run(name, async, parameterName, parameterValue);
        }

        public string RunUserScriptByNameParameterNameParameterValue(string name, bool async, string parameterName, double parameterValue)
        {
            return this.Run(name, async, parameterName, parameterValue);
        }

        public string RunUserScriptByNameParameterNameParameterValueArray(string name, bool async, string parameterName, double[] parameterValue)
        {
            return this.Run(name, async, parameterName, parameterValue);
        }

        public string RunUserScriptByNameParameterString(string name, bool async, string parameterValue)
        {
            return this.Run(name, async, "", parameterValue);
        }

        public string RunUserScriptByNameParameterStringArray(string name, bool async, string[] parameterValue)
        {
            return this.Run(name, async, "", parameterValue);
        }

        public string RunUserScriptByNameParameterValue(string name, bool async, double parameterValue)
        {
            return this.Run(name, async, "", parameterValue);
        }

        public string RunUserScriptByNameParameterValueArray(string name, bool async, double[] parameterValue)
        {
            return this.Run(name, async, "", parameterValue);
        }

        /// <summary>
        ///     Waits until the named script has ended; false when it still runs after the timeout.
        /// </summary>
        public bool WaitForUserScript(string name, int millisecondsTimeout)
        {
            Thread thread;
            lock (this.running)
            {
                // Several runs of one script share a name; the last registered of them is the one
                // waited for. No such thread, or one already ended, counts as done.
                thread = this.running.LastOrDefault(t => t.Name == name);
                if (thread == null)
                {
                    return true;
                }
            }
            // A negative timeout waits without end. For 500 ms, the loop polls in 10 ms steps and
            // returns false once the end time has passed, leaving the script running.
            DateTime end = DateTime.Now.AddMilliseconds(millisecondsTimeout);
            while (!thread.Join(10))
            {
                if (millisecondsTimeout >= 0 && DateTime.Now > end)
                {
                    return false;
                }
                // The script reaches the program through the main window's thread.
                if (!this.mainForm.InvokeRequired)
                {
                    Application.DoEvents();
                }
            }
            return true;
        }

        /// <summary>
        ///     Ends every running script.
        /// </summary>
        public void Stop()
        {
            Thread[] threads;
            lock (this.running)
            {
                threads = this.running.ToArray();
            }
            foreach (Thread thread in threads)
            {
                // The abort surfaces in the script thread as ThreadAbortException, which Run turns
                // into the result "name: stopped" before the thread leaves through its finally
                // block.
                thread.Abort();
            }
        }

        /// <summary>
        ///     The script last created or run, or null.
        /// </summary>
        public Script UserScript()
        {
            return this.userScript;
        }

        public void Debug(Color color, params object[] value)
        {
            // The values are joined with single spaces: Debug(color, "Level", 3) traces "Level 3".
            this.mainForm.Trace(string.Join(" ", value), color);
        }

        /// <summary>
        ///     Compiles the script open in the script editor and creates it without running it.
        /// </summary>
        public void CreateScript()
        {
            // Unlike Run, a compile error or unknown name is not caught here but thrown to the
            // caller.
            this.userScript = this.Create(this.mainForm.CurrentScriptName);
        }

        public void RegisterVirtualInterfaceName(string name)
        {
            this.mainForm.RegisterVirtualInterfaceName(name);
        }

        public void SetScriptCurveDisplay(string cardName, double[,] data, double samplesPerSecond, string[] dataNames, bool setAllChannelsInOneGrahph, bool allChannelsInOneGrahph, bool[] scaleRight, int[] displayIndex, double[] minimum, double[] maximum, string[] units)
        {
            LORREVEX.Forms.CurveData curves = new LORREVEX.Forms.CurveData { Title = cardName, XName = "Time (s)" };
            // data is indexed [channel, sample]; each channel's row is copied out into its own
            // curve.
            for (int channel = 0; channel < data.GetLength(0); channel++)
            {
                double[] y = new double[data.GetLength(1)];
                for (int i = 0; i < y.Length; i++)
                {
                    y[i] = data[channel, i];
                }
                // Missing or too few names fall back to a 1-based label, so channel 0 becomes
                // "Channel 1"; a unit, when given, is appended as " (V)".
                string name = dataNames != null && channel < dataNames.Length ? dataNames[channel] : "Channel " + (channel + 1);
                string unit = units != null && channel < units.Length ? " (" + units[channel] + ")" : "";
                // X is the sample's time: at 1000 samples per second, sample 250 lands at 0.25 s.
                curves.Curves.Add(new LORREVEX.Forms.Curve { Name = name + unit, X = Enumerable.Range(0, y.Length).Select(i => i / samplesPerSecond).ToArray(), Y = y });
            }
            // The display is handed to the main window's thread and this call waits until it is
            // done.
            this.mainForm.Invoke(new Action(() => this.mainForm.SetScriptCurveDisplay(curves)));
        }

        /// <summary>
        ///     Compiles the named script of the project against the program; a compile error throws
        ///     with its lines.
        /// </summary>
        private Script Create(string name)
        {
            LORREVEX.Framework.ProjectFileImport.EmbeddedFile source = this.mainForm.UserScripts.FirstOrDefault(s => s.Name == name);
            if (source == null)
            {
                throw new Exception("Unknown script: " + name);
            }
            CompilerParameters parameters = new CompilerParameters { GenerateInMemory = true };
            // The assembly that holds Script is referenced so the source can derive from it and
            // reach MainForm.
            parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Data.dll", "System.Xml.dll", "System.Drawing.dll", "System.Windows.Forms.dll", typeof(Script).Assembly.Location });
            using (CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider())
            {
                CompilerResults results = provider.CompileAssemblyFromSource(parameters, source.Content);
                string[] errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => "Line " + e.Line + ": " + e.ErrorText).ToArray();
                if (errors.Length > 0)
                {
                    throw new Exception(name + ": " + string.Join(Environment.NewLine, errors));
                }
                // Only the first non-abstract type derived from Script is created; Activator needs
                // it to have a public parameterless constructor.
                Type type = results.CompiledAssembly.GetTypes().FirstOrDefault(t => typeof(Script).IsAssignableFrom(t) && !t.IsAbstract);
                if (type == null)
                {
                    throw new Exception(name + ": no class derived from Script");
                }
                Script script = (Script)Activator.CreateInstance(type);
                script.MainForm = this.mainForm;
                return script;
            }
        }

        /// <summary>
        ///     Runs the named script on its own thread with the parameter; returns what the script
        ///     returns or its error, or "" at once when async.
        /// </summary>
        private string Run(string name, bool async, string parameterName, object parameter)
        {
            Script script;
            try
            {
                // A compile or lookup failure is traced in red and returned as the result; no
                // thread is started then.
                script = this.Create(name);
            }
            catch (Exception ex)
            {
                this.mainForm.Trace(ex.Message, Color.Red);
                return ex.Message;
            }
            // The parameter is set before the thread starts, so Main sees it from its first line.
            script.ParameterName = parameterName;
            script.Parameter = parameter;
            this.userScript = script;
            Thread thread = new Thread(() =>
            {
                try
                {
                    script.Main();
                }
                catch (ThreadAbortException)
                {
                    script.Result = name + ": stopped";
                    // Without ResetAbort the abort would be raised again at the end of this catch
                    // block; with it the thread finishes normally through finally.
                    Thread.ResetAbort();
                }
                catch (Exception ex)
                {
                    script.Result = name + ": " + ex.Message;
                    this.mainForm.Trace(script.Result, Color.Red);
                }
                finally
                {
                    lock (this.running)
                    {
                        this.running.Remove(Thread.CurrentThread);
                    }
                }
            }) { IsBackground = true, Name = name };
            // Script code may open windows or dialogs, which Windows Forms needs on a
            // single-threaded apartment thread.
            thread.SetApartmentState(ApartmentState.STA);
            lock (this.running)
            {
                // Registered before Start so that a wait right after Run finds the thread even if
                // the script has not begun yet.
                this.running.Add(thread);
            }
            thread.Start();
            if (async)
            {
                return "";
            }
            // Waits with no timeout; if the thread has already removed itself, the wait returns at
            // once and Result is already set.
            this.WaitForUserScript(name, -1);
            return script.Result ?? "";
        }
    }
}
