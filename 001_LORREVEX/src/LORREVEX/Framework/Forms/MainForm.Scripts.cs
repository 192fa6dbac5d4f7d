/*
 * Links the project's script and logic-designer entries in EmbeddedFiles to tool windows and menu
 * items of the main form. Both kinds are read by filtering EmbeddedFiles on their type. The script
 * interface and editor are created on first use, but the script curve display is created in
 * OnLoad, so SetScriptCurveDisplay and the import handler need the form to have loaded first. Each
 * logic designer is kept in step in four places: the embedded-file list, the layout menu, the
 * delete submenu and the registered tools. LoadLogicDesigners rebuilds the windows from the list,
 * and a delete click removes the designer from all four.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using LORREVEX.Framework.Interface;
    using LORREVEX.Framework.ProjectFileImport;

    /// <summary>
    ///  The user scripts and logic designers of the project and the Script menu.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Created by the ScriptInterface property on first read, so other code should read the
        /// property rather than this field.
        /// </summary>
        private ScriptInterface scriptInterface;
        /// <summary>
        /// Stays null until ScriptEditor is first read, which lets CurrentScriptName answer ""
        /// without creating the editor.
        /// </summary>
        private ScriptEditor scriptEditor;
        private VirtualInterfaceSelector virtualInterfaceSelector;
        private LORREVEX.Forms.CurveDisplay scriptCurveDisplay;

        /// <summary>
        ///     The user scripts of the project.
        /// </summary>
        public IEnumerable<EmbeddedFile> UserScripts
        {
            // A deferred query, evaluated again on each enumeration, so it shows scripts added or
            // removed since the last read.
            get { return this.EmbeddedFiles.Where(f => f.Type == EmbeddedFileType.Script); }
        }

        /// <summary>
        ///     The names of the project's logic designers.
        /// </summary>
        public IEnumerable<string> LogicDesigners
        {
            // AddLogicDesigner adds a name only when it is absent, so names added through it
            // appear once.
            get { return this.EmbeddedFiles.Where(f => f.Type == EmbeddedFileType.LogicDesigner).Select(f => f.Name); }
        }

        public ScriptInterface ScriptInterface
        {
            // Created on the first read and kept, so every later read returns the same instance.
            get { return this.scriptInterface ?? (this.scriptInterface = new ScriptInterface(this)); }
        }

        public ScriptEditor ScriptEditor
        {
            get
            {
                if (this.scriptEditor == null)
                {
                    this.scriptEditor = new ScriptEditor(this);
                    // Registered with no menu item, unlike the curve display and the logic
                    // designers.
                    this.RegisterTool(this.scriptEditor, null);
                }
                return this.scriptEditor;
            }
        }

        /// <summary>
        ///     Script &gt; Curve display &gt; Script curve display: the curves scripts hand over.
        /// </summary>
        public LORREVEX.Forms.CurveDisplay ScriptCurveDisplay
        {
            get { return this.scriptCurveDisplay; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Created here rather than on first use, so the script curve display exists once the
            // form has loaded.
            this.scriptCurveDisplay = new LORREVEX.Forms.CurveDisplay { Text = "Script curve display" };
            this.RegisterTool(this.scriptCurveDisplay, this.scriptCurveDisplayToolStripMenuItem);
            // The base call raises Load after the display is registered, so Load handlers can
            // already use it.
            base.OnLoad(e);
        }

        /// <summary>
        ///     Shows curve data in the script curve display.
        /// </summary>
        public void SetScriptCurveDisplay(LORREVEX.Forms.CurveData data)
        {
            // The source is a closure that returns this same data object on every read.
            this.scriptCurveDisplay.Source = () => data;
            this.scriptCurveDisplay.SetDataDisplayTitle(data.Title, this.scriptCurveDisplay.BackColor);
            this.scriptCurveDisplay.RefreshReadings();
        }

        /// <summary>
        ///     The script open in the script editor; Script &gt; Run runs it.
        /// </summary>
        public string CurrentScriptName
        {
            // Reads the field and not the property, so asking for the name never creates the
            // editor.
            get { return this.scriptEditor != null ? this.scriptEditor.ScriptName : ""; }
        }

        /// <summary>
        ///     Adds a logic designer window under its name to the Logic designers menu and to the
        ///     Delete logic design list.
        /// </summary>
        public LogicDesigner AddLogicDesigner(string name)
        {
            // Only the embedded-file entry depends on this check; the window, the layout item and
            // the delete entry below are created on every call.
            if (!this.LogicDesigners.Contains(name))
            {
                this.EmbeddedFiles.Add(new EmbeddedFile { Name = name, Type = EmbeddedFileType.LogicDesigner });
            }
            LogicDesigner designer = new LogicDesigner(name);
            ToolStripMenuItem item = new ToolStripMenuItem(name);
            // Inserted just above the delete separator, so designer items sit in the order they
            // were added.
            this.layoutToolStripMenuItem.DropDownItems.Insert(this.layoutToolStripMenuItem.DropDownItems.IndexOf(this.deleteLogicDesignersToolStripSeparator), item);
            this.RegisterTool(designer, item);
            // The item's Name is set to the designer name so that RemoveByKey in
            // RemoveLogicDesigner can find it.
            this.deleteLogicDesignersToolStripMenuItem.DropDownItems.Add(name).Name = name;
            return designer;
        }

        /// <summary>
        ///     Gives each logic designer of the loaded project its window.
        /// </summary>
        private void LoadLogicDesigners()
        {
            // ToArray takes a snapshot first, because RemoveLogicDesigner removes each designer
            // from the tool list during the loop.
            foreach (LogicDesigner designer in this.Tools.OfType<LogicDesigner>().ToArray())
            {
                this.RemoveLogicDesigner(designer);
            }
            // A snapshot, since LogicDesigners is a live query on EmbeddedFiles, which
            // AddLogicDesigner may add to.
            foreach (string name in this.LogicDesigners.ToArray())
            {
                this.AddLogicDesigner(name);
            }
        }

        private void RemoveLogicDesigner(LogicDesigner designer)
        {
            this.layoutToolStripMenuItem.DropDownItems.Remove(designer.MenuItem);
            // The key is designer.Text, which must equal the name stored as the item's Name in
            // AddLogicDesigner.
            this.deleteLogicDesignersToolStripMenuItem.DropDownItems.RemoveByKey(designer.Text);
            this.tools.Remove(designer);
            // Disposed only after it has left both menus and the tool list.
            designer.Dispose();
        }

        private void ScriptToolStripMenuItemClick(object sender, EventArgs e)
        {
            // When the editor holds no script, the first script in EmbeddedFiles order is opened;
            // with no scripts the editor opens empty.
            if (this.ScriptEditor.ScriptName == "" && this.UserScripts.Any())
            {
                this.ScriptEditor.OpenScript(this.UserScripts.First().Name);
            }
            this.ScriptEditor.Show();
            this.ScriptEditor.Activate();
        }

        private void addNewLogicDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int number = 1;
            // Takes the lowest free number: with "LogicDesigner 1" and "LogicDesigner 3" present,
            // 1 is taken and 2 is free, giving "LogicDesigner 2".
            while (this.LogicDesigners.Contains("LogicDesigner " + number))
            {
                number++;
            }
            this.AddLogicDesigner("LogicDesigner " + number).Show();
        }

        private void virtualInterfaceSelectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.virtualInterfaceSelector == null)
            {
                this.virtualInterfaceSelector = new VirtualInterfaceSelector(this);
                this.RegisterTool(this.virtualInterfaceSelector, null);
            }
            // The names are listed again on every opening, so names registered since the last
            // opening appear.
            this.virtualInterfaceSelector.ListNames();
            this.virtualInterfaceSelector.Show();
        }

        private void ScriptRunToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Runs the script open in the editor, or "" when no editor was ever created; an empty
            // error string means the run succeeded.
            string error = this.ScriptInterface.RunUserScriptByNameNoParameter(this.CurrentScriptName, true);
            // Reading ScriptEditor here creates the editor if none existed; ShowErrors is called
            // with "" as well.
            this.ScriptEditor.ShowErrors(error);
            if (error != "")
            {
                // The editor is brought up only when the run reported an error.
                this.ScriptEditor.Show();
            }
        }

        private void ScriptStopToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.ScriptInterface.Stop();
        }

        private void ScriptCurveDisplayImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Curve - Data(*.xml)|*.xml", Title = "Import curve data" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // Any failure in loading or showing is caught below and shown in a message
                        // box, not passed on.
                        this.SetScriptCurveDisplay(LORREVEX.Forms.CurveData.Load(dialog.FileName));
                        this.scriptCurveDisplay.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "Import curve data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void deleteLogicDesignersToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Expects a registered window whose Text equals the clicked item; First throws
            // InvalidOperationException when there is none.
            this.EmbeddedFiles.RemoveAll(f => f.Type == EmbeddedFileType.LogicDesigner && f.Name == e.ClickedItem.Text);
            this.RemoveLogicDesigner(this.Tools.OfType<LogicDesigner>().First(d => d.Text == e.ClickedItem.Text));
        }
    }
}
