namespace LORREVEX.Framework.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    ///  Script &gt; Virtual interface selector: every valid name with the kinds of access it allows;
    ///  a double click puts the name into the script editor.
    /// </summary>
    public class VirtualInterfaceSelector : Tool
    {
        private readonly MainForm mainForm;
        private readonly ListView nameListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public VirtualInterfaceSelector(MainForm mainForm)
        {
            this.mainForm = mainForm;
            this.Text = "Virtual interface selector";
            this.Size = new Size(500, 500);
            this.nameListView.Columns.Add("Name", 260);
            this.nameListView.Columns.Add("Type", 200);
            this.Controls.Add(this.nameListView);
            this.nameListView.DoubleClick += (s, e) =>
            {
                if (this.nameListView.SelectedItems.Count > 0)
                {
                    this.mainForm.ScriptEditor.Show();
                    this.mainForm.ScriptEditor.InsertText(this.nameListView.SelectedItems[0].Text);
                }
            };
        }

        /// <summary>
        ///     Lists the names the program answers now.
        /// </summary>
        public void ListNames()
        {
            this.nameListView.BeginUpdate();
            this.nameListView.Items.Clear();
            foreach (ValidVirtualInterfaceName name in this.mainForm.GetAllValidVirtualInterfaceNames(true))
            {
                this.nameListView.Items.Add(new ListViewItem(new[] { name.Name, name.Type.ToString() }));
            }
            this.nameListView.EndUpdate();
        }
    }
}
