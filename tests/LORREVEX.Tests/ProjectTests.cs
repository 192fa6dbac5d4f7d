/*
 * Covers projects, the recent list and presets: settings and window layout are saved to an XML
 * file in the temp folder and must come back on load, from the recent-files menu or from a preset
 * entry. Item is shared with the other test classes as the way to find a menu entry by its visible
 * text. Files are deleted in finally blocks so a rerun finds none left over.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Searches depth first, each item before its drop-down, and returns the first entry whose
        /// text matches, else null; callers click the result directly, so a missing entry ends in a
        /// NullReferenceException.
        /// </summary>
        internal static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                ToolStripMenuItem found = item.Text == text ? item : Item(item.DropDownItems, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), name + ".xml");
        }

        [Fact]
        public void SavedProjectComesBackFromTheRecentList()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("ProjectTest");
            string file = TempFile("ProjectTest");
            try
            {
                form.SetValue("Generator1.Frequency", "1234");
                form.InputSelect.Show();
                form.InputSelect.Location = new System.Drawing.Point(40, 50);
                form.SaveProject(file);
                Assert.EndsWith("ProjectTest.xml", form.Text);

                form.SetValue("Generator1.Frequency", "500");
                form.InputSelect.Hide();
                // The recent menu labels each entry with its position and the full path, so "1 "
                // plus the path is the project just saved.
                Item(form.MainMenuStrip.Items, "1 " + file).PerformClick();

                // Loading restores the frequency, the input window's visibility and position, and
                // puts the file at the top of the recent list.
                Assert.Equal(1234, form.AudioAnalyzerOptionsData.Generators[0].Frequency);
                Assert.True(form.InputSelect.Visible);
                Assert.Equal(new System.Drawing.Point(40, 50), form.InputSelect.Location);
                Assert.Equal(file, form.RecentProjects[0]);

                form.SetValue("Generator1.Frequency", "600");
                // One file is cut off mid-XML and one holds a non-numeric sample rate; both loads
                // must fail with the path in the message and keep the 600 Hz set just before, so a
                // bad file changes no setting.
                foreach (string broken in new[] { "<Project><Windows>", "<Project><AudioAnalyzerOptionsData><InputSampleRate>fast</InputSampleRate></AudioAnalyzerOptionsData></Project>" })
                {
                    File.WriteAllText(file, broken);
                    Assert.Contains(file, Assert.ThrowsAny<Exception>(() => form.LoadProject(file)).Message);
                    Assert.Equal(600, form.AudioAnalyzerOptionsData.Generators[0].Frequency);
                }
            }
            finally
            {
                Analyzer.Stop(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void TextWindowsOfAProjectOpenInAFreshStart()
        {
            string file = TempFile("TextWindowsTest");
            AudioAnalyzerMainForm form = Analyzer.Start("TextWindowsTest");
            try
            {
                Item(form.MainMenuStrip.Items, "Change log").PerformClick();
                form.SaveProject(file);
            }
            finally
            {
                Analyzer.Stop(form);
            }
            // A second instance under the same name has none of the first one's windows, so the
            // Change log window must be rebuilt from the file alone.
            form = Analyzer.Start("TextWindowsTest");
            try
            {
                form.LoadProject(file);
                Assert.True(form.FindTool("Change log").Visible);
            }
            finally
            {
                Analyzer.Stop(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void RecentListKeepsOrderAndSize()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("RecentTest");
            string options = TempFile("RecentTestOptions");
            try
            {
                File.WriteAllText(options, "<MainFormOptions><RecentProjectsCount>2</RecentProjectsCount></MainFormOptions>");
                form.ImportOptionsXml(options);
                // With a limit of 2 the list goes A; then B, A; then C, B; the second B moves to
                // the front instead of being added twice, giving B, C.
                foreach (string name in new[] { "RecentA", "RecentB", "RecentC", "RecentB" })
                {
                    form.SaveProject(TempFile(name));
                }
                Assert.Equal(new[] { TempFile("RecentB"), TempFile("RecentC") }, form.RecentProjects);
                ToolStripMenuItem clear = Item(form.MainMenuStrip.Items, "Clear list");
                // Clear list is enabled while the list has entries and disabled once it is
                // emptied.
                Assert.True(clear.Enabled);
                clear.PerformClick();
                Assert.Empty(form.RecentProjects);
                Assert.False(clear.Enabled);
            }
            finally
            {
                Analyzer.Stop(form);
                foreach (string name in new[] { "RecentA", "RecentB", "RecentC", "RecentTestOptions" })
                {
                    File.Delete(TempFile(name));
                }
            }
        }

        [Fact]
        public void PresetKeepsTheSettingsUnderItsName()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("PresetTest");
            try
            {
                form.SetValue("Generator2.Frequency", "3000");
                LORREVEX.AUDIOANALYZER.AudioAnalyzerComServer.AudioAnalyzerInterface.SavePreset("PresetTest");
                form.SetValue("Generator2.Frequency", "100");
                // SavePreset adds a Presets menu entry under its name, and clicking it brings the
                // 3000 Hz back over the 100 Hz set since.
                Item(form.MainMenuStrip.Items, "Presets").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "PresetTest").PerformClick();
                Assert.Equal(3000, form.AudioAnalyzerOptionsData.Generators[1].Frequency);
                Assert.ThrowsAny<Exception>(() => form.LoadPreset("NoSuchPreset"));
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }
    }
}
