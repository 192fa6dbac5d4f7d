/*
 * Shows the DataSet returned by the report delegate as one tab per table, each with a read-only
 * grid bound to that table. The delegate is called again on every refresh, so the tabs always
 * reflect a fresh read.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    ///  Report &gt; Report view: the tables of the module's report (GetReportData), one tab each,
    ///  read again on Refresh and whenever the window is shown.
    /// </summary>
    public class ReportView : Tool
    {
        /// <summary>
        /// Called on every refresh, not once, so each refresh reads new data.
        /// </summary>
        private readonly Func<DataSet> reportData;
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };

        public ReportView(Func<DataSet> reportData)
        {
            this.reportData = reportData;
            this.ClientSize = new System.Drawing.Size(560, 300);
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("Refresh", null, (s, e) => this.RefreshReport());
            this.Controls.Add(this.tabControl);
            this.Controls.Add(toolStrip);
        }

        public void RefreshReport()
        {
            // Old tabs are dropped first, so tables that are gone from the report disappear.
            this.tabControl.TabPages.Clear();
            foreach (DataTable table in this.reportData().Tables)
            {
                TabPage page = new TabPage(table.TableName);
                // The grid is bound to the table itself; AllowUserToAddRows removes the empty
                // new-row line.
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
                this.tabControl.TabPages.Add(page);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call keeps the menu check mark in step and refreshes readings; then the
            // report is read again.
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.RefreshReport();
            }
        }
    }
}
