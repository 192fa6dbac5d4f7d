/*
 * These tests drive the analyzer through its remote interface. They check that the COM server runs
 * and closes the analyzer, and that remote events come out first in, first out. They also check
 * that the user level and test mode together enable tool controls, and that calls from worker
 * threads follow the invoke mode. Finally they check that the whole window or its FFT display can
 * be embedded in a foreign control by handle. MenuOnScreen samples one screen pixel to tell
 * whether the window is actually drawn, rather than only trusting its Visible flag.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Interface;
using LORREVEX.Framework.Options;
using LORREVEX.Interfaces.CommandLine;
using Xunit;

namespace LORREVEX.Tests
{
    public class ComTests
    {
        /// <summary>
        /// Whether the screen shows the form's main menu where the form has it.
        /// </summary>
        private static bool MenuOnScreen(Form form)
        {
            // Pending paint messages are processed first, so the screen shows the current state.
            Application.DoEvents();
            using (Bitmap pixel = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(pixel))
            {
                // Point (2, 2) lies inside the menu strip. If the window is hidden or covered, the
                // copied pixel differs from the menu's back colour.
                graphics.CopyFromScreen(form.MainMenuStrip.PointToScreen(new Point(2, 2)), Point.Empty, pixel.Size);
                return pixel.GetPixel(0, 0).ToArgb() == form.MainMenuStrip.BackColor.ToArgb();
            }
        }

        [Fact]
        public void ComServerRunsTheAnalyzerOnItsOwnThreadUntilClose()
        {
            AudioAnalyzerComServer server = new AudioAnalyzerComServer();
            // The last argument, "ComTest", is the name under which the interface is later looked
            // up with GetVirtualInterface.
            server.Init(true, false, true, false, false, false, "", "ComTest");
            try
            {
                // The cast reaches the interface member. The class's static property of the same
                // name is checked after Close.
                AudioAnalyzerInterface api = ((IAudioAnalyzerComServerInterface)server).AudioAnalyzerInterface;
                GeneratorInterface generator = api.Generator(1);
                generator.Frequency = 1000;
                generator.ActiveCh1 = true;
                api.OutputRun = true;
                api.SetEvent("AnalogInput.Single");
                Assert.True(api.Wait(true, false));
                // Precision 0 rounds both values to whole hertz, so 999.6 would pass and 999.4
                // would fail.
                Assert.Equal(1000, api.FrequencyCh1, 0);
                // Reading through server.Interface checks the named-value path alongside the typed
                // properties.
                Assert.Equal(0.707, server.Interface.GetValue("AnalogInput.Ch1.RMS"), 2);
            }
            finally
            {
                server.Close();
            }
            // After Close the static interface is cleared, and the name no longer answers a Ping.
            Assert.Null(AudioAnalyzerComServer.AudioAnalyzerInterface);
            Assert.ThrowsAny<Exception>(() => VirtualInterface.GetVirtualInterface("ComTest").Ping());
        }

        [Fact]
        public void RemoteEventsComeOutInTheOrderTheyWereSet()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("EventTest");
            try
            {
                AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
                api.SetRemoteEvent("first");
                api.SetRemoteEvent("second");
                // GetNextEvent returns events in the order they were set, and an empty string once
                // none are left.
                Assert.Equal("first", api.GetNextEvent());
                Assert.True(api.HasEvents());
                Assert.Equal("second", api.GetNextEvent());
                Assert.Equal("", api.GetNextEvent());
                api.SetRemoteEvent("third");
                // ClearEvents drops events still pending, so HasEvents turns false.
                api.ClearEvents();
                Assert.False(api.HasEvents());
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void UserLevelAndTestModeReachTheControlsOfTheToolWindows()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("LevelTest");
            try
            {
                AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
                Tool tool = form.FindTool("Generator 1");
                Control frequency = tool.Controls.Find("Frequency", true)[0];
                // The tool's controls need the Service level and test mode On.
                tool.AllowedUserLevel = UserLevel.Service;
                tool.AllowedTestMode = TestMode.On;
                api.SetTestMode(TestMode.On);
                api.SetUserLevel(UserLevel.Master);
                // Master is not enough for a tool limited to Service.
                Assert.False(frequency.Enabled);
                api.SetUserLevel(UserLevel.Service);
                Assert.True(frequency.Enabled);
                api.SetTestMode(TestMode.Off);
                // Switching test mode off disables the control even at Service level, so both
                // conditions are needed.
                Assert.False(frequency.Enabled);
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void CallsFromOtherThreadsReachTheWindowAsTheInvokeModeSays()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("InvokeTest");
            try
            {
                AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
                api.SetInvokeMode(InvokeLevel.BeginInvoke);
                // With BeginInvoke the call from the worker is only queued and returns at once.
                // The title changes only when the UI thread processes messages below.
                Task.Run(() => api.SetTitle("queued")).Wait();
                Assert.NotEqual("queued", form.Text);
                Application.DoEvents();
                Assert.Equal("queued", form.Text);
                api.SetInvokeMode(InvokeLevel.Invoke);
                // With Invoke the worker waits until the UI thread runs the call. Blocking this
                // thread on call.Wait() would stall both, so messages are pumped until the task
                // completes.
                Task call = Task.Run(() => api.SetTitle("waited"));
                while (!call.IsCompleted)
                {
                    Application.DoEvents();
                }
                Assert.Equal("waited", form.Text);
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void WindowsAreEmbeddedIntoAControlByItsHandle()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("EmbedTest");
            Form host = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(600, 400) };
            Panel panel = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            host.Show();
            try
            {
                AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
                // The API takes the handle as an int.
                int handle = (int)panel.Handle.ToInt64();
                // With 1 as the mode argument, the FFT display is the window placed into the
                // panel.
                api.ShowEmbeddedForm(handle, 0, 0, 200, 100, 1, true);
                Assert.Same(panel, form.Input.EmbeddedFFTDisplay.Parent);
                Assert.True(form.Input.EmbeddedFFTDisplay.Visible);
                api.ShowToolmonitorEmbedded(handle, 10, 10, 300, 200, true);
                Assert.Same(panel, form.Parent);
                // The resize applies to both the embedded window and the embedded FFT display.
                api.ResizeEmbeddedForms(320, 240);
                Assert.Equal(new System.Drawing.Size(320, 240), form.Size);
                Assert.Equal(new System.Drawing.Size(320, 240), form.Input.EmbeddedFFTDisplay.Size);
                api.ShowToolmonitorNonEmbedded();
                Assert.True(form.TopLevel && form.Parent == null && form.Visible);
                // Drawing happens asynchronously, so each check polls for up to 2000 ms.
                Assert.True(SpinWait.SpinUntil(() => MenuOnScreen(form), 2000));
                api.Hide();
                Assert.True(SpinWait.SpinUntil(() => !MenuOnScreen(form), 2000));
                api.Show();
                Assert.True(SpinWait.SpinUntil(() => MenuOnScreen(form), 2000));
                // A mode of 2 and a handle of 0 are both refused with an exception.
                Assert.ThrowsAny<Exception>(() => api.ShowEmbeddedForm(handle, 0, 0, 10, 10, 2, true));
                Assert.ThrowsAny<Exception>(() => api.ShowEmbeddedForm(0, 0, 0, 10, 10, 0, true));
            }
            finally
            {
                Analyzer.Stop(form);
                host.Dispose();
            }
        }
    }
}
