/*
 * Saves and loads the project. CreateProject packs the options objects from GetOptions, which a
 * module extends, into a ProjectData, and optionally adds the window positions and embedded files.
 * Loading goes through ReadProject, then LoadOptions, which converts every options object before
 * it copies any property into the live ones and calls ApplyOptions; the embedded files, scripts,
 * logic designers and windows follow. The recent-projects list lives as a multi-string value in
 * the current user's registry, newest first and trimmed to RecentProjectsCount, and every write
 * rebuilds its menu. Presets and auto-save files sit under the application data folder, and menu
 * commands run through Try.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    using LORREVEX.Framework.Options;
    using LORREVEX.Framework.ProjectFileImport;

    using Microsoft.Win32;

    /// <summary>
    ///  The Project menu: the project file (options, window positions, embedded files), auto-save,
    ///  recent projects, options import and export, start settings and presets.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        ///     Registry key of what is kept between starts (recent projects, start settings).
        /// </summary>
        public const string SettingsKey = @"Software\LORREVEX";

        /// <summary>
        /// The framework's own options, first in the list GetOptions builds.
        /// </summary>
        private readonly MainFormOptions mainFormOptions = new MainFormOptions();
        /// <summary>
        /// Full path of the current project. It is null until a project is saved or loaded, and
        /// Save falls back to Save As while it is null.
        /// </summary>
        private string projectFile;

        /// <summary>
        ///     Folder of the auto-save files and the presets.
        /// </summary>
        public static string SettingsFolder
        {
            get
            {
                // The per-user application data folder with LORREVEX appended.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LORREVEX");
            }
        }

        /// <summary>
        ///     The files the project embeds (user scripts, logic designers, user screens); they are
        ///     saved and loaded with the project.
        /// </summary>
        public List<EmbeddedFile> EmbeddedFiles { get; } = new List<EmbeddedFile>();

        private string AutoSaveFile
        {
            get
            {
                // One auto-save file per program instance: an instance named A saves to
                // AutoSave\A.xml in the settings folder.
                return Path.Combine(SettingsFolder, "AutoSave", this.Program.Instance + ".xml");
            }
        }

        private static string PresetsFolder
        {
            get
            {
                return Path.Combine(SettingsFolder, "Presets");
            }
        }

        #region hooks

        /// <summary>
        ///     The live options objects the project keeps; a module adds its own to the base list.
        /// </summary>
        protected virtual List<OptionsBase> GetOptions()
        {
            // A new list is built on each call. LoadOptions and the Options dialog pair the
            // objects by index, so an override must return them in a fixed order.
            return new List<OptionsBase> { this.mainFormOptions };
        }

        /// <summary>
        ///     Puts changed options to work; a module applies its own and calls the base.
        /// </summary>
        protected virtual void ApplyOptions()
        {
            this.autoSaveTimer.Enabled = this.mainFormOptions.AutoSave;
            // Rewriting the list applies the current RecentProjectsCount, so lowering it trims the
            // list at once.
            this.SetRecentProjects(this.RecentProjects);
        }

        #endregion hooks

        private void InitializeProject()
        {
            this.importToolStripMenuItem.Click += this.ImportOptionsToolStripMenuItemClick;
            this.exportToolStripMenuItem.Click += this.ExportOptionsToolStripMenuItemClick;
            // The recent and preset menus are built from the registry and the presets folder at
            // start.
            this.UpdateRecentProjectsMenu();
            this.UpdatePresetsMenu();
            this.UpdateTitle();
        }

        /// <summary>
        ///     Writes the whole project to the file, which becomes the current project.
        /// </summary>
        public void SaveProject(string fileName)
        {
            // The file is written before it becomes current, so a failed save keeps the old
            // project file and recent list.
            this.CreateProject(true).SaveToFile(fileName);
            this.SetProjectFile(fileName);
        }

        /// <summary>
        ///     Loads a project and applies its settings and windows; a file that can't be read
        ///     changes nothing and throws.
        /// </summary>
        public void LoadProject(string fileName)
        {
            this.LoadProject(fileName, true);
        }

        private void LoadProject(string fileName, bool current)
        {
            // Options are loaded and applied before the embedded files are replaced and the script
            // and logic designers reloaded; the windows come last.
            ProjectData project = ReadProject(fileName);
            this.LoadOptions(project, fileName);
            // The embedded files are replaced as a whole, not merged.
            this.EmbeddedFiles.Clear();
            this.EmbeddedFiles.AddRange(project.EmbeddedFiles);
            this.scriptEditor?.ReloadScript();
            this.LoadLogicDesigners();
            this.LoadWindows(project);
            // Restoring an auto-save passes false, so the file neither becomes the current project
            // nor enters the recent list.
            if (current)
            {
                this.SetProjectFile(fileName);
            }
        }

        /// <summary>
        ///     Reads the options of an options XML file (one options object, as its SaveToFile
        ///     writes it) into the current project.
        /// </summary>
        public void ImportOptionsXml(string fileName)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(fileName);
            }
            catch (Exception ex)
            {
                // The XML reader's message is kept in the new message, and the original stays as
                // the inner exception.
                throw new Exception("Can't read " + fileName + ": " + ex.Message, ex);
            }
            // The root element's name must match the class name of a live options object; for
            // example, a root MainFormOptions matches mainFormOptions.
            if (!this.GetOptions().Any(o => o.GetType().Name == document.DocumentElement.LocalName))
            {
                throw new Exception(fileName + " holds no options of this program");
            }
            // The element becomes a one-element project, and options for which it yields null are
            // left as they are.
            this.LoadOptions(new ProjectData { Options = new[] { document.DocumentElement } }, fileName);
        }

        /// <summary>
        ///     Keeps the options under a name.
        /// </summary>
        public void SavePreset(string name)
        {
            Directory.CreateDirectory(PresetsFolder);
            // false keeps the options only; a preset of the same name is overwritten.
            this.CreateProject(false).SaveToFile(Path.Combine(PresetsFolder, name + ".xml"));
            this.UpdatePresetsMenu();
        }

        /// <summary>
        ///     Restores the options kept under the name.
        /// </summary>
        public void LoadPreset(string name)
        {
            string fileName = Path.Combine(PresetsFolder, name + ".xml");
            // Checked here so that an unknown name gives this message rather than a file error.
            if (!File.Exists(fileName))
            {
                throw new Exception("Unknown preset: " + name);
            }
            this.LoadOptions(ReadProject(fileName), fileName);
        }

        /// <summary>
        ///     The recent projects, the last one first.
        /// </summary>
        public IList<string> RecentProjects
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                {
                    // CreateSubKey makes the key if it is missing. A missing value, or one of
                    // another kind, reads as an empty list.
                    return (key.GetValue("RecentProjects") as string[]) ?? new string[0];
                }
            }
        }

        private ProjectData CreateProject(bool all)
        {
            ProjectData project = new ProjectData();
            foreach (OptionsBase options in this.GetOptions())
            {
                project.SetOptions(options);
            }
            if (all)
            {
                // Windows are recorded by title, which is how LoadWindows finds them again.
                project.Windows = this.tools.Select(t => new WindowPosition { Title = t.Text, Visible = t.Visible, Left = t.Left, Top = t.Top, Width = t.Width, Height = t.Height }).ToList();
                project.EmbeddedFiles = this.EmbeddedFiles.ToList();
            }
            return project;
        }

        private static ProjectData ReadProject(string fileName)
        {
            try
            {
                return (ProjectData)OptionsBase.LoadFromFile(fileName, typeof(ProjectData));
            }
            catch (Exception ex)
            {
                // Any read failure becomes one exception that names the file.
                throw new Exception("Can't read " + fileName + ": " + Reason(ex), ex);
            }
        }

        private static string Reason(Exception ex)
        {
            // Adds one inner level: an outer message A with an inner message B gives "A B".
            return ex.InnerException == null ? ex.Message : ex.Message + " " + ex.InnerException.Message;
        }

        /// <summary>
        ///     Reads every options object of the project first, so that one that does not fit
        ///     changes nothing, then copies them into the live ones and applies them.
        /// </summary>
        private void LoadOptions(ProjectData project, string fileName)
        {
            List<OptionsBase> current = this.GetOptions();
            OptionsBase[] loaded;
            try
            {
                // loaded[i] pairs with current[i]; a null result leaves that object's values as
                // they are.
                loaded = current.Select(o => project.GetOptions(o.GetType())).ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception("Can't read the options of " + fileName + ": " + Reason(ex), ex);
            }
            for (int i = 0; i < current.Count; i++)
            {
                if (loaded[i] != null)
                {
                    CopyOptions(loaded[i], current[i]);
                }
            }
            // ApplyOptions runs even when no options were copied.
            this.ApplyOptions();
        }

        internal static void CopyOptions(OptionsBase from, OptionsBase to)
        {
            // Every public, readable and writable, non-indexed property of the target's type is
            // copied. from must be of that type or derived from it, and values of reference type
            // end up shared by both objects.
            foreach (PropertyInfo property in to.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(to, property.GetValue(from, null), null);
            }
        }

        private void LoadWindows(ProjectData project)
        {
            foreach (WindowPosition window in project.Windows)
            {
                Tool tool = this.tools.FirstOrDefault(t => t.Text == window.Title);
                // Change log and Help windows are made on demand when the project had them
                // visible; other unknown titles are skipped.
                if (tool == null && window.Visible && (window.Title == "Change log" || window.Title == "Help"))
                {
                    tool = this.ShowText(window.Title, window.Title == "Help" ? "Help.txt" : "ChangeLog.txt");
                }
                if (tool != null)
                {
                    tool.SetBounds(window.Left, window.Top, window.Width, window.Height);
                    tool.Visible = window.Visible;
                }
            }
        }

        private void SetProjectFile(string fileName)
        {
            // Stored as a full path, so relative names compare equal in the recent list.
            this.projectFile = Path.GetFullPath(fileName);
            // The file moves to the front and its older entry drops out; paths are compared as
            // exact strings.
            this.SetRecentProjects(new[] { this.projectFile }.Concat(this.RecentProjects.Where(f => f != this.projectFile)));
            this.UpdateTitle();
        }

        private void UpdateTitle()
        {
            this.Text = this.Program.Instance + (this.projectFile == null ? "" : " - " + Path.GetFileName(this.projectFile));
        }

        private void SetRecentProjects(IEnumerable<string> files)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                // Take trims the list to the option: with a count of 4 and five entries, the
                // oldest entry is dropped.
                key.SetValue("RecentProjects", files.Take(this.mainFormOptions.RecentProjectsCount).ToArray(), RegistryValueKind.MultiString);
            }
            this.UpdateRecentProjectsMenu();
        }

        private void UpdateRecentProjectsMenu()
        {
            ToolStripItemCollection items = this.recentProjectsToolStripMenuItem.DropDownItems;
            // Removes the project items above the placeholder label; the label and the items after
            // it stay.
            while (items[0] != this.noRecentProjectsAvailableToolStripLabel)
            {
                items.RemoveAt(0);
            }
            IList<string> files = this.RecentProjects;
            for (int i = 0; i < files.Count; i++)
            {
                string file = files[i];
                // file is a fresh local on each pass, so every item loads its own path; numbering
                // starts at 1.
                items.Insert(i, new ToolStripMenuItem((i + 1) + " " + file, null, (s, e) => this.Try(() => this.LoadProject(file))));
            }
            this.noRecentProjectsAvailableToolStripLabel.Visible = files.Count == 0;
            this.clearListToolStripMenuItem.Enabled = files.Count > 0;
        }

        private void UpdatePresetsMenu()
        {
            this.presetsToolStripMenuItem.DropDownItems.Clear();
            if (Directory.Exists(PresetsFolder))
            {
                // Presets are listed in the order of their file paths.
                foreach (string file in Directory.GetFiles(PresetsFolder, "*.xml").OrderBy(f => f))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    this.presetsToolStripMenuItem.DropDownItems.Add(name, null, (s, e) => this.Try(() => this.LoadPreset(name)));
                }
            }
            // With no preset files the menu is disabled.
            this.presetsToolStripMenuItem.Enabled = this.presetsToolStripMenuItem.DropDownItems.Count > 0;
        }

        /// <summary>
        ///     Runs a user's command; a failure shows its message and becomes the last error.
        /// </summary>
        private void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                // Recorded as the last error before the message box shows it.
                this.SetLastError(ex);
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.projectFile == null)
            {
                this.SaveAsToolStripMenuItemClick(sender, e);
            }
            else
            {
                this.Try(() => this.SaveProject(this.projectFile));
            }
        }

        private void SaveAsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The dialog starts with the current file name.
            this.saveProjectDialog.FileName = this.projectFile;
            if (this.saveProjectDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Try(() => this.SaveProject(this.saveProjectDialog.FileName));
            }
        }

        private void LoadToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.openProjectDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Try(() => this.LoadProject(this.openProjectDialog.FileName));
            }
        }

        private void RestoreToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.openAutoSaveFileDialog.InitialDirectory = Path.GetDirectoryName(this.AutoSaveFile);
            if (this.openAutoSaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Try(() => this.LoadProject(this.openAutoSaveFileDialog.FileName, false));
            }
        }

        private void AutoSaveTimerTick(object sender, EventArgs e)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(this.AutoSaveFile));
                this.CreateProject(true).SaveToFile(this.AutoSaveFile);
            }
            catch (Exception ex)
            {
                // A timer tick has no user to answer, so a failure only becomes the last error and
                // no message box shows.
                this.SetLastError(new Exception("Auto-save failed: " + ex.Message, ex));
            }
        }

        /// <summary>
        ///     Load window position: the window positions of a chosen project.
        /// </summary>
        private void ImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.importFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only the window positions are taken from the chosen file; options and embedded
                // files stay as they are.
                this.Try(() => this.LoadWindows(ReadProject(this.importFileDialog.FileName)));
            }
        }

        private void ImportOptionsToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.importFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Reads a full project file but takes only its options.
                this.Try(() => this.LoadOptions(ReadProject(this.importFileDialog.FileName), this.importFileDialog.FileName));
            }
        }

        private void ExportOptionsToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.exportFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Exports the options only, without windows or embedded files.
                this.Try(() => this.CreateProject(false).SaveToFile(this.exportFileDialog.FileName));
            }
        }

        private void importFromOptionsXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.importFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Try(() => this.ImportOptionsXml(this.importFileDialog.FileName));
            }
        }

        private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes an empty list and rebuilds the menu.
            this.SetRecentProjects(new string[0]);
        }

        private void startSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Start settings are kept apart from the project: a freshly loaded copy is edited, and
            // it is saved only on OK.
            LORREVEX.Framework.Program settings = LORREVEX.Framework.Program.LoadStartSettings();
            using (SettingsDialog dialog = new SettingsDialog("Start up options", settings))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Try(settings.SaveStartSettings);
                }
            }
        }

        private void CloseAllToolStripMenuItemClick(object sender, EventArgs e)
        {
            foreach (Tool tool in this.tools)
            {
                // Hidden, not closed, so the windows stay registered and can be shown again.
                tool.Hide();
            }
        }
    }
}
