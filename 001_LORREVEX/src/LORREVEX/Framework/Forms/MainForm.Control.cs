/*
 * Runs the setup side of the main window. InitializeControl registers the logger, trace and report
 * windows as tools, and the menu handlers reach the rest through the Try of the project part,
 * which records a failure as the last error and shows it. Remote mode disables the enabled
 * top-level menus and Project items apart from a fixed few and keeps them in lockedItems, so
 * exactly those are re-enabled on the way back; every tool window follows the mode. The problem
 * report gathers version, system, last error, log and the full project XML in one builder and only
 * then writes the file, stepping ProblemReportStatus and the status bar as it goes.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using LORREVEX.Framework.Options;
    using LORREVEX.Framework.ProblemReport;
    using LORREVEX.Framework.Tools;

    using Microsoft.Win32;

    /// <summary>
    ///  Local and remote mode, the Setup menu, logger and trace, the report view, Info and Help,
    ///  and the problem report.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Items that remote mode turned off; local mode turns back on only these, so items that
        /// were already disabled stay disabled.
        /// </summary>
        private readonly List<ToolStripItem> lockedItems = new List<ToolStripItem>();
        private TextTool loggerWindow;
        private TextTool traceWindow;

        /// <summary>
        ///     True in remote mode: windows and menus are locked against the user.
        /// </summary>
        public bool RemoteMode { get; private set; }

        /// <summary>
        ///     How far the last problem report has come.
        /// </summary>
        public ProblemReportCreatorStatus ProblemReportStatus { get; private set; }

        private void InitializeControl()
        {
            this.loggerWindow = new TextTool { Text = "Logger" };
            this.RegisterTool(this.loggerWindow, this.loggerToolStripMenuItem);
            // VisibleChanged fires both on showing and on hiding, and each time the window's lines
            // are replaced with the whole log as it stands.
            this.loggerWindow.VisibleChanged += (s, e) => this.loggerWindow.Lines = Logger.Entries;
            this.traceWindow = new TextTool { Text = "Trace" };
            this.RegisterTool(this.traceWindow, this.traceToolStripMenuItem);
            // Trace text reaches the window only while it is visible; text traced while it is
            // hidden is not kept.
            this.Traced += this.AppendTrace;
            this.RegisterTool(new ReportView(this.GetReportData) { Text = "Report view 1" }, this.reportViewToolStripMenuItem);
            this.localToolStripMenuItem.Checked = true;
        }

        private void AppendTrace(string text, System.Drawing.Color color)
        {
            if (this.traceWindow.Visible)
            {
                this.traceWindow.AppendLine(text, color);
            }
        }

        /// <summary>
        ///     Remote mode locks the tool windows and every menu item but Local, Remote, Hide and
        ///     Exit; local mode unlocks them.
        /// </summary>
        public void SetRemoteMode(bool remote)
        {
            // Items are collected only on a switch from local to remote, so a second call with
            // true adds nothing to the list.
            if (remote && !this.RemoteMode)
            {
                ToolStripItem[] open = { this.projectToolStripMenuItem, this.localToolStripMenuItem, this.remoteToolStripMenuItem, this.hideToolStripMenuItem, this.exitToolStripMenuItem };
                // Only the top-level menus and the Project menu's own items are scanned. Disabled
                // items are left out, and Project itself stays enabled along with the four items
                // kept open.
                this.lockedItems.AddRange(this.mainMenuStrip.Items.Cast<ToolStripItem>().Concat(this.projectToolStripMenuItem.DropDownItems.Cast<ToolStripItem>()).Where(i => i.Enabled && !open.Contains(i)));
                this.lockedItems.ForEach(i => i.Enabled = false);
            }
            else if (!remote)
            {
                this.lockedItems.ForEach(i => i.Enabled = true);
                // Emptied so that the next switch to remote starts a fresh list.
                this.lockedItems.Clear();
            }
            // Tool windows follow the mode on every call, including repeated ones.
            foreach (Tool tool in this.tools)
            {
                tool.Enabled = !remote;
            }
            this.RemoteMode = remote;
            this.localToolStripMenuItem.Checked = !remote;
            this.remoteToolStripMenuItem.Checked = remote;
        }

        /// <summary>
        ///     Writes a problem report (version, system, last error, log, project) to the file.
        /// </summary>
        public void CreateProblemReport(string fileName)
        {
            this.SetProblemReportStatus(ProblemReportCreatorStatus.Initialized);
            try
            {
                this.SetProblemReportStatus(ProblemReportCreatorStatus.InProgress);
                StringBuilder report = new StringBuilder();
                report.AppendLine("Problem report of " + this.Text + ", " + DateTime.Now);
                report.AppendLine("Version: " + Assembly.GetExecutingAssembly().GetName().Version);
                report.AppendLine("System: " + Environment.OSVersion + ", CLR " + Environment.Version + ", " + (Environment.Is64BitProcess ? "64" : "32") + " bit, " + Environment.ProcessorCount + " processors, machine " + Environment.MachineName);
                report.AppendLine("Last error: " + this.GetLastError());
                report.AppendLine();
                report.AppendLine("Log:");
                foreach (string entry in Logger.Entries)
                {
                    report.AppendLine(entry);
                }
                report.AppendLine();
                report.AppendLine("Project:");
                // The writer appends to the same builder, so the XML lands after the Project
                // heading.
                using (StringWriter writer = new StringWriter(report))
                {
                    // true includes the window positions and embedded files as well as the
                    // options.
                    new XmlSerializer(typeof(ProjectData)).Serialize(writer, this.CreateProject(true));
                }
                // Nothing is written until every part is built; any failure sets the Error status
                // and is rethrown to the caller.
                File.WriteAllText(fileName, report.ToString());
                this.SetProblemReportStatus(ProblemReportCreatorStatus.Finished);
            }
            catch
            {
                this.SetProblemReportStatus(ProblemReportCreatorStatus.Error);
                throw;
            }
        }

        private void SetProblemReportStatus(ProblemReportCreatorStatus status)
        {
            this.ProblemReportStatus = status;
            this.toolStripStatusLabel.Text = "Problem report: " + status;
            // Refresh repaints the status strip at once, so each status shows while the report is
            // still being built in the same call.
            this.statusStrip.Refresh();
        }

        /// <summary>
        ///     Registers the program's COM classes the way regasm /codebase does.
        /// </summary>
        private static string RegisterComServer()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            List<string> registered = new List<string>();
            // Only exported, non-abstract classes with a public parameterless constructor and an
            // explicit ComVisible(true) on the type are registered; a type without the attribute
            // is skipped.
            foreach (Type type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                ComVisibleAttribute visible = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute));
                if (visible == null || !visible.Value)
                {
                    continue;
                }
                // Without a Guid attribute the class id is derived from the type's and the
                // assembly's names (Mono answers Guid.Empty for such types).
                Guid guid = type.GUID != Guid.Empty ? type.GUID : new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(type.AssemblyQualifiedName)));
                // Format B gives the braced form, upper-cased, as in
                // {XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX}.
                string clsid = guid.ToString("B").ToUpperInvariant();
                // The ProgId key under HKEY_CLASSES_ROOT is the full type name, and it points to
                // the class id.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(type.FullName))
                {
                    key.SetValue("", type.FullName);
                    key.CreateSubKey("CLSID").SetValue("", clsid);
                }
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid))
                {
                    key.SetValue("", type.FullName);
                    key.CreateSubKey("ProgId").SetValue("", type.FullName);
                    using (RegistryKey server = key.CreateSubKey("InprocServer32"))
                    {
                        // mscoree.dll serves the class in process and loads it from the Assembly
                        // and CodeBase values written next.
                        server.SetValue("", "mscoree.dll");
                        server.SetValue("ThreadingModel", "Both");
                        server.SetValue("Class", type.FullName);
                        server.SetValue("Assembly", assembly.FullName);
                        server.SetValue("RuntimeVersion", assembly.ImageRuntimeVersion);
                        server.SetValue("CodeBase", new Uri(assembly.Location).AbsoluteUri);
                    }
                }
                registered.Add(type.FullName + " " + clsid);
            }
            // One line per class, giving the full name and the class id; empty when no class
            // qualifies.
            return string.Join(Environment.NewLine, registered);
        }

        private Tool ShowText(string title, string file)
        {
            // A window with this title is reused. The file is read from the executable's folder
            // only when the window is first made, and a missing file throws before anything is
            // registered.
            Tool tool = this.tools.FirstOrDefault(t => t.Text == title);
            if (tool == null)
            {
                TextTool text = new TextTool { Text = title, Lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), file)) };
                this.RegisterTool(text, null);
                tool = text;
            }
            tool.Show();
            tool.Activate();
            return tool;
        }

        private void LocalToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.SetRemoteMode(false);
        }

        private void RemoteToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.SetRemoteMode(true);
        }

        private void OptionsToolStripMenuItemClick(object sender, EventArgs e)
        {
            ProjectData project = this.CreateProject(false);
            List<OptionsBase> current = this.GetOptions();
            // The copies come from a project built from the live options, so Cancel leaves those
            // untouched; copies[i] belongs to current[i].
            OptionsBase[] copies = current.Select(o => project.GetOptions(o.GetType())).ToArray();
            using (SettingsDialog dialog = new SettingsDialog("Options", copies))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < current.Count; i++)
                    {
                        // On OK each copy's properties go back into its live object before
                        // ApplyOptions runs.
                        CopyOptions(copies[i], current[i]);
                    }
                    this.Try(this.ApplyOptions);
                }
            }
        }

        /// <summary>
        ///     Setup &gt; Reset / Reinit: every option back to its default, the modules started
        ///     again.
        /// </summary>
        private void ResetToolStripMenuItemClick(object sender, EventArgs e)
        {
            foreach (OptionsBase options in this.GetOptions())
            {
                // A new instance of each options type supplies its defaults, which are copied into
                // the existing live object so that the same objects keep serving.
                CopyOptions((OptionsBase)Activator.CreateInstance(options.GetType()), options);
            }
            this.Try(this.ApplyOptions);
        }

        private void RegisterComServerToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Try(() => MessageBox.Show(this, "COM server registered:" + Environment.NewLine + RegisterComServer(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information));
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            MessageBox.Show(this, name.Name + " audio analyzer" + Environment.NewLine + "Version " + name.Version, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ChangeLogToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Try(() => this.ShowText("Change log", "ChangeLog.txt"));
        }

        private void GeneralHelpToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Try(() => this.ShowText("Help", "Help.txt"));
        }

        private void ContentToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Opens the same window as General help, since both use the title Help.
            this.Try(() => this.ShowText("Help", "Help.txt"));
        }

        private void reportProblemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Title = "Report a problem", Filter = "Problem report(*.txt)|*.txt", DefaultExt = "txt", FileName = "ProblemReport.txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A failure shows through Try after CreateProblemReport has set the Error
                    // status.
                    this.Try(() => this.CreateProblemReport(dialog.FileName));
                }
            }
        }

        private void ClearToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.ClearLastError();
            // Runs the timer's handler at once so the cleared error shows without waiting for the
            // next tick.
            this.TimerTick(sender, e);
        }

        private void CopyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so an empty log copies nothing.
            if (Logger.Entries.Length > 0)
            {
                Clipboard.SetText(string.Join(Environment.NewLine, Logger.Entries));
            }
        }

        private void ShowLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.loggerWindow.Show();
            this.loggerWindow.Activate();
        }

        private void toolStripSplitButton_DropDownOpening(object sender, EventArgs e)
        {
            // Both enabled states are worked out each time the drop-down opens.
            this.clearToolStripMenuItem.Enabled = this.GetLastError() != "";
            this.CopyToClipboardToolStripMenuItem.Enabled = Logger.Entries.Length > 0;
        }
    }
}
