/*
 * Opens the device, graphics, values and meter windows from the main menu and checks what they
 * show after a real measurement. A fresh form per test sits in the form field and is stopped by
 * Dispose. MenuItems flattens the menu tree, MenuItem picks an entry under a named menu,
 * AllControls flattens a window's controls, and MeasureSine records one buffer of a 1 kHz sine on
 * channel 1 before the windows are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class MeasureWindowsTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("MeasureWindowsTest");

        public void Dispose()
        {
            Analyzer.Stop(this.form);
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            // Yields depth first in menu order, each item before its drop-down items, so First
            // returns the highest match in the tree.
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in MenuItems(item.DropDownItems))
                {
                    yield return child;
                }
            }
        }

        private ToolStripMenuItem MenuItem(string menu, string text)
        {
            // The menu name is looked up anywhere in the tree but the entry only among that menu's
            // direct children; either First throws if nothing matches.
            return MenuItems(this.form.MainMenuStrip.Items).First(i => i.Text == menu).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == text);
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            // Each control comes before its children, so a later First returns the first match in
            // that order.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        private void MeasureSine()
        {
            this.form.SetValue("Generator1.Frequency", "1000");
            this.form.SetValue("Generator1.ActiveCh1", "1");
            this.form.SetValue("OutputRun", "1");
            this.form.SetEvent("AnalogInput.Single");
            Assert.True(AudioAnalyzerComServer.AudioAnalyzerInterface.Wait(true, false));
            // Wait covers only the buffer; the loop then pumps window messages for 300 ms so the
            // windows can take it in before the asserts read them.
            DateTime end = DateTime.Now.AddMilliseconds(300);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void EachMenuItemShowsAndHidesItsWindow()
        {
            foreach (string[] entry in new[]
            {
                new[] { "Device", "Input", "Input" }, new[] { "Device", "Output", "Output" }, new[] { "Device", "Mixer Overview", "Mixer Overview" },
                new[] { "Graphics", "Display", "Display" }, new[] { "Graphics", "FFT", "FFT" }, new[] { "Graphics", "Phase", "Phase" },
                new[] { "Graphics", "XY", "XY" }, new[] { "Values", "Values list", "Values list" }, new[] { "Values", "S/N (dB)", "S/N (dB)" },
                new[] { "Meters", "RMS Channel 2", "RMS Channel 2" }
            })
            {
                // Meter entries are searched across the whole tree rather than as direct children
                // of a menu named Meters.
                ToolStripMenuItem item = entry[0] == "Meters" ? MenuItems(this.form.MainMenuStrip.Items).First(i => i.Text == entry[1]) : this.MenuItem(entry[0], entry[1]);
                item.PerformClick();
                // The window name is the assert message so a failure names the entry; the second
                // click must hide the window again.
                Assert.True(this.form.FindTool(entry[2]).Visible, entry[2]);
                Assert.True(item.Checked);
                item.PerformClick();
                Assert.False(this.form.FindTool(entry[2]).Visible);
            }
        }

        [Fact]
        public void InputWindowChangesTheMeasurementAndLocks()
        {
            this.MenuItem("Device", "Input").PerformClick();
            // The sample-rate box is recognised by offering 44100 and is expected to start at
            // 48000.
            ComboBox sampleRate = AllControls(this.form.InputSelect).OfType<ComboBox>().First(c => c.Items.Contains("44100"));
            Assert.Equal("48000", sampleRate.Text);
            sampleRate.SelectedItem = "44100";
            Assert.Equal(44100u, AudioAnalyzerComServer.AudioAnalyzerInterface.InputSampleRate);
            this.MeasureSine();
            Assert.Equal(44100u, this.form.Input.LastSampleRate);
            Assert.NotEmpty(this.form.Input.FFTDisplay.GetCurves().Curves[0].Y);

            // A setting changed by name shows in the open window, also with the input stopped.
            AudioAnalyzerComServer.AudioAnalyzerInterface.InputSampleRate = 96000;
            for (DateTime end = DateTime.Now.AddMilliseconds(300); DateTime.Now < end;)
            {
                Application.DoEvents();
            }
            Assert.Equal("96000", sampleRate.Text);

            this.form.SetValue("InputLock", "1");
            // The lock may disable either the box or its container, so the test needs just one of
            // them off, and the container on again after unlocking.
            Assert.False(sampleRate.Parent.Enabled && sampleRate.Enabled);
            this.form.SetValue("InputLock", "0");
            Assert.True(sampleRate.Parent.Enabled);
        }

        [Fact]
        public void ValuePanelShowsTheValueOfTheInterface()
        {
            this.MenuItem("Values", "Frequency").PerformClick();
            this.MeasureSine();
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            string text = AllControls(this.form.FindTool("Frequency")).OfType<Label>().First().Text;
            // Both channels with four decimals, split by a newline, exactly as the interface reads
            // them after the measurement.
            Assert.Equal("Ch1: " + api.FrequencyCh1.ToString("0.0000") + " Hz\nCh2: " + api.FrequencyCh2.ToString("0.0000") + " Hz", text);
        }
    }
}
