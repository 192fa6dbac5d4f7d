namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using LORREVEX.Framework.ProjectFileImport;

    /// <summary>
    ///  Script &gt; Script editor: the project's user scripts by name, the source of the chosen one
    ///  and the errors of its last compilation. A name typed that the project lacks starts a new script.
    /// </summary>
    public class ScriptEditor : Tool
    {
        private const string Template = "using LORREVEX.Framework.Interface;\r\n\r\npublic class UserScript : Script\r\n{\r\n    public override void Main()\r\n    {\r\n    }\r\n}\r\n";

        private readonly MainForm mainForm;
        private readonly ComboBox nameComboBox = new ComboBox { Dock = DockStyle.Top };
        private readonly TextBox sourceTextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, Font = new Font(FontFamily.GenericMonospace, 9) };
        private readonly ListBox errorListBox = new ListBox { Dock = DockStyle.Bottom, Height = 80, ForeColor = Color.Red };

        public ScriptEditor(MainForm mainForm)
        {
            this.mainForm = mainForm;
            this.Text = "Script editor";
            this.Size = new Size(600, 450);
            this.Controls.Add(this.sourceTextBox);
            this.Controls.Add(this.errorListBox);
            this.Controls.Add(this.nameComboBox);
            this.nameComboBox.DropDown += (s, e) => this.ListScripts();
            this.nameComboBox.SelectedIndexChanged += (s, e) => this.OpenScript(this.nameComboBox.Text);
            this.nameComboBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.OpenScript(this.nameComboBox.Text);
                }
            };
            this.sourceTextBox.TextChanged += (s, e) =>
            {
                EmbeddedFile script = this.Script;
                if (script != null)
                {
                    script.Content = this.sourceTextBox.Text;
                }
            };
        }

        /// <summary>
        ///     The name of the script open in the editor.
        /// </summary>
        public string ScriptName { get; private set; } = "";

        private EmbeddedFile Script
        {
            get { return this.mainForm.UserScripts.FirstOrDefault(s => s.Name == this.ScriptName); }
        }

        /// <summary>
        ///     Opens the named script, creating it from the template when the project lacks it.
        /// </summary>
        public void OpenScript(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            this.ScriptName = name;
            EmbeddedFile script = this.Script;
            if (script == null)
            {
                script = new EmbeddedFile { Name = name, Type = EmbeddedFileType.Script, Content = Template };
                this.mainForm.EmbeddedFiles.Add(script);
            }
            this.nameComboBox.Text = name;
            this.sourceTextBox.Text = script.Content;
            this.errorListBox.Items.Clear();
        }

        /// <summary>
        ///     After a load: shows the loaded project's script of the open name, or nothing when
        ///     the project has none.
        /// </summary>
        public void ReloadScript()
        {
            if (this.Script != null)
            {
                this.OpenScript(this.ScriptName);
                return;
            }
            this.ScriptName = this.nameComboBox.Text = this.sourceTextBox.Text = "";
            this.errorListBox.Items.Clear();
        }

        /// <summary>
        ///     Puts the text at the caret of the source.
        /// </summary>
        public void InsertText(string text)
        {
            this.sourceTextBox.SelectedText = text;
        }

        /// <summary>
        ///     Shows the errors of the last run, one line each.
        /// </summary>
        public void ShowErrors(string errors)
        {
            this.errorListBox.Items.Clear();
            this.errorListBox.Items.AddRange(errors.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void ListScripts()
        {
            this.nameComboBox.Items.Clear();
            this.nameComboBox.Items.AddRange(this.mainForm.UserScripts.Select(s => (object)s.Name).ToArray());
        }
    }
}
