/*
 * The tests overwrite the calibration XML beside the analyzer assembly, start the analyzer on that
 * file and put the shipped content back afterwards, even when a test fails. WithAnalyzer does this
 * set-up and restore, and passes the window and its interface to the test body. MeasuredRms
 * triggers one measurement and reads the channel 1 RMS. The calibration runs are started through
 * the Device menu, and the dialogs they open are answered by a Windows Forms timer. This lets the
 * tests check conversion of an old-format file, calibration runs, curve export and import, and
 * Reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using Xunit;

namespace LORREVEX.Tests
{
    public class CalibrationTests
    {
        private static readonly string CalibrationFile = Path.Combine(Path.GetDirectoryName(typeof(AudioAnalyzerMainForm).Assembly.Location), "AudioAnalyzerCalibration.xml");

        /// <summary>
        /// Starts the analyzer on a calibration file (null: the shipped one), plays a 1 V sine on
        /// channel 1, runs the test and puts the shipped file back.
        /// </summary>
        private static void WithAnalyzer(string calibrationXml, Action<AudioAnalyzerMainForm, AudioAnalyzerInterface> test)
        {
            // The shipped content is read before anything is written, so the finally block can
            // restore it.
            string shipped = File.ReadAllText(CalibrationFile);
            AudioAnalyzerMainForm form = null;
            try
            {
                // Null writes the shipped content back unchanged, so the analyzer starts on the
                // shipped calibration.
                File.WriteAllText(CalibrationFile, calibrationXml ?? shipped);
                form = Analyzer.Start("CalibrationTest");
                form.SetValue("Generator1.ActiveCh1", "1");
                form.SetValue("OutputRun", "1");
                // The interface comes from the static property set up when the window starts, and
                // Analyzer.Stop clears it again.
                test(form, AudioAnalyzerComServer.AudioAnalyzerInterface);
            }
            finally
            {
                File.WriteAllText(CalibrationFile, shipped);
                // The form is still null if writing the file or starting the window threw.
                if (form != null)
                {
                    Analyzer.Stop(form);
                }
            }
        }

        private static double MeasuredRms(AudioAnalyzerMainForm form)
        {
            form.SetEvent("AnalogInput.Single");
            // Wait is called before the value is read, so the RMS comes from the measurement just
            // triggered.
            AudioAnalyzerComServer.AudioAnalyzerInterface.Wait(true, false);
            return form.GetValue("AnalogInput.Ch1.RMS");
        }

        /// <summary>
        /// Answers the reference dialogs as they open, one answer each time.
        /// </summary>
        private static void Answer(params string[] answers)
        {
            // Each dialog that opens takes the next answer in queue order.
            Queue<string> queue = new Queue<string>(answers);
            // This timer ticks on the UI thread, so it fires while a dialog opened by the menu
            // click is showing. The 300 ms interval is how often it looks for a visible
            // ReferenceDialog.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                ReferenceDialog dialog = Application.OpenForms.OfType<ReferenceDialog>().FirstOrDefault(d => d.Visible);
                if (dialog != null)
                {
                    // The answer goes into the dialog's first TextBox, and its accept button then
                    // confirms it.
                    dialog.Controls.OfType<TextBox>().First().Text = queue.Dequeue();
                    ((Button)dialog.AcceptButton).PerformClick();
                    // The timer switches itself off once every answer has been used.
                    timer.Enabled = queue.Count > 0;
                }
            };
            timer.Start();
        }

        private static void Click(AudioAnalyzerMainForm form, string text)
        {
            // The Device menu and its item are found by their text. First throws if either one is
            // missing.
            form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Device").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
        }

        [Fact]
        public void OldFormatFileIsConvertedAndScalesItsLineOnly()
        {
            // The old-format file holds a single LineCalibration: input (WaveIn) on the Analog
            // line, calibration value 2, machine name M.
            WithAnalyzer("<AudioAnalyzerCalibrationData><LineCalibrationCollection><LineCalibration><CalibrationValue>2</CalibrationValue>"
                + "<CardName>AudioAnalyzer</CardName><LineName>Analog</LineName><MachineName>M</MachineName><WaveIn>true</WaveIn>"
                + "</LineCalibration></LineCalibrationCollection></AudioAnalyzerCalibrationData>", (form, api) =>
            {
                Assert.Equal("M", form.Calibration.LineCalibrationCollection.Single().MachineName);
                // Only the input was calibrated in the file, so the output reports as
                // uncalibrated.
                Assert.Equal(1, form.GetValue("IsInputCalibrated"));
                Assert.Equal(0, form.GetValue("IsOutputCalibrated"));
                // The RMS of a 1 V sine, 0.7071, as the loopback gives it: within 0.4 %.
                Assert.InRange(MeasuredRms(form), 2 * 0.704, 2 * 0.708);
                Assert.Equal(1, api.FSCh1, 2);

                // Both lines change to Digital, and OutputRun is set again so the output plays on
                // the new line.
                form.SetValue("InputMixerLine", "Digital");
                form.SetValue("OutputMixerLine", "Digital");
                form.SetValue("OutputRun", "1");
                // The calibration belongs to the Analog line, so on Digital the reading is the
                // plain 0.7071.
                Assert.False(api.IsInputCalibrated());
                Assert.InRange(MeasuredRms(form), 0.704, 0.708);
            });
        }

        [Fact]
        public void CalibrationRunsMakeTheReadingTheReference()
        {
            WithAnalyzer(null, (form, api) =>
            {
                // The shipped file leaves the input uncalibrated.
                Assert.False(api.IsInputCalibrated());
                // A zero reference is refused and asked again.
                Answer("0", "1.5");
                // The dialog's zero answer is refused and 1.5 is accepted. A reading of 0.7071
                // then becomes 1.5, a factor of about 2.12.
                Click(form, "Input calibration");
                Assert.True(api.IsInputCalibrated());
                Assert.InRange(MeasuredRms(form), 1.49, 1.51);

                // The output plays half full scale while 1 V is given as measured: 1 V then
                // leaves it at 1 / 2.83 of full scale.
                Answer("1");
                Click(form, "Output calibration");
                Assert.True(api.IsOutputCalibrated());
                // The output factor is 1 / 2.828, so 1.5 becomes about 0.53.
                Assert.InRange(MeasuredRms(form), 1.49 / 2.828, 1.51 / 2.828);
                // The count is read from disk, so both runs must have written their line to the
                // file.
                Assert.Equal(2, AudioAnalyzerCalibrationLines());
            });
        }

        private static int AudioAnalyzerCalibrationLines()
        {
            // The file is loaded again through OptionsBase, independent of the open window's
            // state.
            return ((LORREVEX.Modules.Calibration)LORREVEX.Framework.Options.OptionsBase.LoadFromFile(CalibrationFile, typeof(LORREVEX.Modules.Calibration))).LineCalibrationCollection.Count;
        }

        [Fact]
        public void ExportedCurvesImportBackAsACurveSet()
        {
            WithAnalyzer(null, (form, api) =>
            {
                // The display window is hidden: its export has the measurement after a Reset too.
                MeasuredRms(form);
                // Reset switches the generator and output off, so they are switched back on before
                // measuring again.
                Click(form, "Reset");
                form.SetValue("Generator1.ActiveCh1", "1");
                form.SetValue("OutputRun", "1");
                MeasuredRms(form);
                // The 1 V samples are kept for comparison after the import.
                double[] samples = api.DataCh1;
                string file = Path.Combine(Path.GetTempPath(), "exported.xml");
                form.SetValue("AnalogInput.CurveExport", file);
                // A second measurement at 0.5 V replaces the data, so the import has to bring back
                // the exported samples.
                form.SetValue("Generator1.AmplitudeVolt", "0.5");
                MeasuredRms(form);

                // This delegate processes window messages for about 200 ms, in steps of 10 ms, so
                // the windows can update.
                Action pump = () =>
                {
                    for (int i = 0; i < 20; i++)
                    {
                        System.Threading.Thread.Sleep(10);
                        Application.DoEvents();
                    }
                };
                // The RMS window is shown before the import, so the test can check that an already
                // open window updates.
                form.FindTool("RMS").Show();
                pump();
                form.ImportCurveSet(file);
                // The open windows show the imported set at once.
                pump();
                // 0.70 is the RMS of the exported 1 V measurement, not the 0.35 of the 0.5 V one.
                Assert.StartsWith("Ch1: 0.70", form.FindTool("RMS").Controls[0].Text);
                // The imported curve set takes the file name without its extension, "exported".
                Assert.Equal(1, form.GetValue("AnalogInput.ExistsCurveSet.exported"));
                Assert.Equal(samples, api.DataCh1);
                Assert.Equal(48000u, form.Input.LastSampleRate);
            });
        }

        [Fact]
        public void ResetBringsBackTheDefaultsAndClearsTheData()
        {
            WithAnalyzer(null, (form, api) =>
            {
                // 44100 Hz is set and measured first, so Reset has a changed rate and existing
                // data to clear.
                form.SetValue("InputSampleRate", "44100");
                MeasuredRms(form);
                Click(form, "Reset");
                // After Reset the input rate is 48000 again, generator channel 1 and the output
                // are off, and the channel 1 data is empty.
                Assert.Equal(48000u, api.InputSampleRate);
                Assert.False(api.Generator(1).ActiveCh1 || api.OutputRun);
                Assert.Empty(api.DataCh1);
            });
        }
    }
}
