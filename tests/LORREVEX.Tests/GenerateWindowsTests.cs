/*
 * Drives the generator and filter tool windows as a user would and checks that each change reaches
 * the analyzer's COM interface. Each test gets its own main form from Analyzer.Start, held in the
 * form field and released by Dispose, while the api field reads the settings back. MenuItem
 * reaches private menu fields by reflection and Editor finds a named control inside a tool window,
 * so most steps are a click or a control change followed by a read through the interface.
 */
using System;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using LORREVEX.Framework.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class GenerateWindowsTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("GenerateWindowsTest");
        private readonly AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;

        public void Dispose()
        {
            Analyzer.Stop(this.form);
        }

        /// <summary>
        /// Reads the private instance field of that name from the form; a misspelt name makes
        /// GetField return null, so the call ends in a NullReferenceException.
        /// </summary>
        private ToolStripMenuItem MenuItem(string field)
        {
            return (ToolStripMenuItem)typeof(AudioAnalyzerMainForm).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this.form);
        }

        private Control Editor(string window, string setting)
        {
            // Searches the window's whole control tree for controls with that name and takes the
            // first; with no match the index throws.
            return this.form.FindTool(window).Controls.Find(setting, true)[0];
        }

        [Fact]
        public void GeneratorAndFilterWindowsSetTheirSlot()
        {
            this.MenuItem("generator7ToolStripMenuItem").PerformClick();
            Assert.True(this.form.FindTool("Generator 7").Visible);
            ((NumericUpDown)this.Editor("Generator 7", "Frequency")).Value = 2000;
            ((CheckBox)this.Editor("Generator 7", "ActiveCh1")).Checked = true;
            Assert.Equal(2000, this.api.Generator7Frequency);
            // The input measures the generator only once the output runs, so the 2000 Hz read back
            // to zero decimals comes from the recorded signal.
            this.form.SetValue("OutputRun", "1");
            Assert.Equal(2000, this.form.GetValue("AnalogInput.Ch1.Frequency"), 0);

            ((ComboBox)this.Editor("Filter 10", "FilterType")).SelectedItem = "HighPass";
            ((NumericUpDown)this.Editor("Filter 10", "FilterOrder")).Value = 3;
            Assert.Equal("HighPass", this.api.Filter(10).FilterType);
            Assert.Equal(3, this.api.Filter10FilterOrder);
        }

        [Fact]
        public void ANumberTypedIntoAFieldAppliesWhenTheFieldIsLeft()
        {
            this.MenuItem("generator1ToolStripMenuItem").PerformClick();
            Tool tool = this.form.FindTool("Generator 1");
            NumericUpDown amplitude = (NumericUpDown)this.Editor("Generator 1", "AmplitudeVolt");
            for (int i = 1; i <= 3; i++)
            {
                amplitude.Focus();
                // Setting Text only edits the field; the assert below expects the value to reach
                // the interface once the focus moves to another field.
                amplitude.Text = i.ToString();
                // The refresh after a buffer leaves the field being edited alone.
                tool.RefreshReadings();
                this.Editor("Generator 1", "Frequency").Focus();
                Application.DoEvents();
                Assert.Equal(i, this.api.Generator1AmplitudeVolt);
            }
            // Passing through a field that shows fewer decimals than its value changes nothing.
            amplitude.Focus();
            amplitude.Text = "0.5";
            this.Editor("Generator 1", "AmplitudeRMS").Focus();
            Application.DoEvents();
            this.Editor("Generator 1", "Frequency").Focus();
            Application.DoEvents();
            Assert.Equal(0.5, this.api.Generator1AmplitudeVolt);
        }

        [Fact]
        public void DisableAllAndAllOffSwitchOffWhatTheyName()
        {
            // Channels are switched on across generators, the sweep and filters so each menu
            // command below can be shown to clear only its own group.
            this.api.Generator(1).ActiveCh1 = true;
            this.api.Generator(10).ActiveCh2 = true;
            this.api.SweepActiveCh1 = this.api.SweepActiveCh2 = true;
            this.api.Filter(2).ActiveCh1 = true;
            this.api.Filter(9).ActiveCh2 = true;

            this.MenuItem("generator1ToolStripMenuItem").PerformClick();
            // The first Disable all clears only generators: both generator channels go off while
            // the sweep and filter 2 stay on.
            this.MenuItem("disableAllToolStripMenuItem1").PerformClick();
            Assert.False(this.api.Generator(1).ActiveCh1 || this.api.Generator(10).ActiveCh2);
            // The open window shows it at once, also with the input stopped.
            Assert.False(((CheckBox)this.Editor("Generator 1", "ActiveCh1")).Checked);
            Assert.True(this.api.SweepActiveCh1 && this.api.Filter(2).ActiveCh1);

            // The second Disable all clears only the sweep and leaves filter 9 on; All off then
            // clears the filters.
            this.MenuItem("disableAllToolStripMenuItem").PerformClick();
            Assert.False(this.api.SweepActiveCh1 || this.api.SweepActiveCh2);
            Assert.True(this.api.Filter(9).ActiveCh2);

            this.MenuItem("allOffToolStripMenuItem").PerformClick();
            Assert.False(this.api.Filter(2).ActiveCh1 || this.api.Filter(9).ActiveCh2);
        }
    }
}
