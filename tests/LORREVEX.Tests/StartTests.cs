/*
 * Starts a named analyzer instance and checks that its main menu bar lists every expected
 * top-level menu and can be used. It also checks that the parsed command line maps positional
 * arguments and dash flags onto program settings.
 */
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void AnalyzerMenusStandInTheMainMenu()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("StartTest", "", "-NOHIDEONSTART");
            try
            {
                // Menu captions are compared, so renaming a menu's text breaks this test.
                string[] items = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                foreach (string menu in new[] { "Project", "Setup", "Events", "Script", "Device", "Generator", "Sweep", "Filter", "Graphics", "Values", "Impedance", "Info", "Help" })
                {
                    Assert.Contains(menu, items);
                }
                Assert.True(form.MainMenuStrip.Visible && form.MainMenuStrip.Enabled);
                Assert.NotNull(form.Input);
                Assert.NotNull(form.AudioAnalyzerOptionsData);
            }
            finally
            {
                // Runs even when an assertion fails, so the started form is always stopped.
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void ArgumentsOfOpenToolmonitorExAreRead()
        {
            LORREVEX.Framework.Program program = LORREVEX.Framework.Program.Parse(new[] { "Inst", "setup.xml", "-CONFIRM", "-HIDEONSTART", "-NOHIDEONEXIT", "-SHOWTRAYICON" });
            Assert.Equal("Inst", program.Instance);
            Assert.Equal("setup.xml", program.Setup);
            Assert.True(program.Confirm && program.HideOnStart && program.ShowTrayIcon);
            // The -NOHIDEONEXIT flag turns this setting off, while the other flags turn their
            // settings on.
            Assert.False(program.HideOnExit);
        }
    }
}
