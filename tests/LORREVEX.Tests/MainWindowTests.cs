/*
 * Checks main-window behaviour outside the measuring tools: remote locking, the last-error slot,
 * the report view and the problem report. Each test starts its own named instance and stops it in
 * a finally block, so a failing assert still releases the form. Menu entries are found by their
 * visible text through ProjectTests.Item.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Forms;
using LORREVEX.Framework.ProblemReport;
using LORREVEX.Framework.Tools;
using LORREVEX.Options;
using Xunit;

namespace LORREVEX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void RemoteModeLocksTheUserOutAndLocalLetsHimIn()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("RemoteModeTest");
            try
            {
                form.InputSelect.Show();
                // In remote mode Close all is expected to leave the input window open but
                // disabled, together with the Device menu, while values set by name still change
                // the options data.
                ProjectTests.Item(form.MainMenuStrip.Items, "Remote (lock)").PerformClick();
                ProjectTests.Item(form.MainMenuStrip.Items, "Close all").PerformClick();
                Assert.True(form.InputSelect.Visible);
                Assert.False(form.InputSelect.Enabled || ProjectTests.Item(form.MainMenuStrip.Items, "Device").Enabled);
                form.SetValue("Generator1.Frequency", "700");
                Assert.Equal(700, form.AudioAnalyzerOptionsData.Generators[0].Frequency);

                ProjectTests.Item(form.MainMenuStrip.Items, "Local (unlock)").PerformClick();
                // The Local entry shows a check mark once chosen; Close all then hides the input
                // window and the FTDI device list entry is expected disabled.
                Assert.True(ProjectTests.Item(form.MainMenuStrip.Items, "Local (unlock)").Checked);
                ProjectTests.Item(form.MainMenuStrip.Items, "Close all").PerformClick();
                Assert.False(form.InputSelect.Visible);
                Assert.False(ProjectTests.Item(form.MainMenuStrip.Items, "FTDI device list").Enabled);
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void LoggedErrorIsTheLastErrorUntilCleared()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("LoggerTest");
            try
            {
                // The warning is logged first to show that only the error, through its exception's
                // message, becomes the last error.
                Logger.Log("LoggerTest", LogLevel.Warning, "only a warning");
                Logger.Log("LoggerTest", LogLevel.Error, new Exception("broken cable"));
                Assert.Equal("broken cable", form.GetLastError());
                StatusStrip statusStrip = form.Controls.OfType<StatusStrip>().Single();
                // Clear empties both the last error and the first status strip item that shows it.
                statusStrip.Items.OfType<ToolStripButton>().Single(i => i.Text == "Clear").PerformClick();
                Assert.Equal("", form.GetLastError());
                Assert.Equal("", statusStrip.Items[0].Text);
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void ReportViewShowsTheAnalyzerTables()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("ReportViewTest");
            try
            {
                ProjectTests.Item(form.MainMenuStrip.Items, "Report view").PerformClick();
                Control view = form.FindTool("Report view 1");
                Assert.True(view.Visible);
                string[] tabs = view.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                // Assert.Equal compares the sequences element by element, so the tab titles must
                // match the report tables in name and in order.
                Assert.Equal(form.GetReportData().Tables.Cast<System.Data.DataTable>().Select(t => t.TableName), tabs);
                Assert.Contains("Parameter", tabs);
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void ProblemReportHoldsTheLog()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("ProblemReportTest");
            string file = Path.Combine(Path.GetTempPath(), "ProblemReportTest.txt");
            try
            {
                Logger.Log("ProblemReportTest", LogLevel.Info, "marker 4711");
                form.CreateProblemReport(file);
                Assert.Equal(ProblemReportCreatorStatus.Finished, form.ProblemReportStatus);
                string report = File.ReadAllText(file);
                Assert.Contains("marker 4711", report);
                Assert.Contains("<AudioAnalyzerOptionsData", report);
                // A path below an existing file cannot be created, so this report must fail and
                // move the status from Finished to Error.
                Assert.ThrowsAny<Exception>(() => form.CreateProblemReport(Path.Combine(file, "no", "such")));
                Assert.Equal(ProblemReportCreatorStatus.Error, form.ProblemReportStatus);
            }
            finally
            {
                Analyzer.Stop(form);
                File.Delete(file);
            }
        }
    }
}
