/*
 * Each test drives the analyzer's gain and transceiver settings and queries the serial device to
 * see what arrived. The device is a bash script, device.sh, run by socat behind a pseudo-terminal.
 * StartDevice launches one script per call and waits for its link path to appear. Dispose kills
 * every device process, deletes the link paths and stops the analyzer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

using LORREVEX.Forms;
using LORREVEX.Framework.Tools;
using Xunit;

namespace LORREVEX.Tests
{
    public class DeviceTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("DeviceTest");
        private readonly List<Process> devices = new List<Process>();
        /// <summary>
        /// These are the link paths socat created; Dispose deletes them.
        /// </summary>
        private readonly List<string> ports = new List<string>();

        public void Dispose()
        {
            foreach (Process device in this.devices)
            {
                // Waiting for the exit ensures the device process has ended before its link is
                // deleted.
                device.Kill();
                device.WaitForExit();
            }
            this.ports.ForEach(File.Delete);
            Analyzer.Stop(this.form);
        }

        /// <summary>
        /// Starts the stand-in of stubs/SerialDevices on a pty linked at port.
        /// </summary>
        private string StartDevice(string port, string arguments)
        {
            // The full path is what socat links and what the caller gets back as the port name.
            port = Path.GetFullPath(port);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.sh");
            // socat opens a raw pseudo-terminal without echo, links it at port and connects it to
            // bash running device.sh with the given arguments.
            this.devices.Add(Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " \"EXEC:bash " + script + " " + arguments + "\"") { UseShellExecute = false }));
            this.ports.Add(port);
            // The loop polls for up to 5 s (50 × 100 ms) and returns even if the link never
            // appeared.
            for (int i = 0; i < 50 && !File.Exists(port); i++)
            {
                Thread.Sleep(100);
            }
            return port;
        }

        [Fact]
        public void GainsSetThroughNamedValuesArriveAtTheDeviceAddress()
        {
            // The port is "COM" + AudioGainCOMPort, which Mono opens in the working directory.
            this.StartDevice("COM91", "gain 3");
            // The device was started as "gain 3", so it answers only at address 3.
            this.form.SetValue("AudioGainCOMPort", "91");
            this.form.SetValue("AudioGainAddress", "3");
            this.form.SetValue("AudioGainCh1", "12");
            this.form.SetValue("AudioGainActive", "1");
            // Ch1 was set before the gain was activated and Ch2 after it, yet both values must
            // reach the device.
            this.form.SetValue("AudioGainCh2", "7");
            Assert.Equal("12", this.form.AudioGainSelectCommunication.Query("3 GAIN1?"));
            Assert.Equal("7", this.form.AudioGainSelectCommunication.Query("3 GAIN2?"));
            // A loaded preset goes to the device and into the window.
            this.form.SavePreset("DeviceTest");
            this.form.SetValue("AudioGainCh1", "5");
            this.form.LoadPreset("DeviceTest");
            // The preset file is deleted right away, so it does not remain in the settings folder.
            File.Delete(Path.Combine(LORREVEX.Framework.Forms.MainForm.SettingsFolder, "Presets", "DeviceTest.xml"));
            Assert.Equal("12", this.form.AudioGainSelectCommunication.Query("3 GAIN1?"));
            this.form.AudioGainSelect.Show();
            // NumericUpDown values are decimals, hence 12m.
            Assert.Contains(12m, this.form.AudioGainSelect.Controls[0].Controls.OfType<System.Windows.Forms.NumericUpDown>().Select(n => n.Value));
            // No device answers at another address.
            Assert.ThrowsAny<Exception>(() => this.form.SetValue("AudioGainAddress", "4"));
        }

        [Fact]
        public void TransceiverGetsTheRangeIndexAndWhatWasSetBeforeItsLinkOpened()
        {
            AudioTransceiver transceiver = this.form.AudioTransceiver;
            transceiver.PortName = this.StartDevice(Path.Combine(Path.GetTempPath(), "transceiver"), "transceiver");
            // The DC input is set while the port is still closed, and it must still reach the
            // device once OpenPort runs.
            this.form.SetValue("AudioTransceiverDCInputCh2", "1");
            transceiver.OpenPort();
            Assert.Equal("1", transceiver.Query("DC2?"));
            this.form.SetValue("AnalogInput.Ch1.MeasurementRangeByValue", "0.03");
            // A range of 0.03 on channel 1 selects index 2. Setting the value for both channels to
            // 5 selects 11 on each.
            Assert.Equal("2", transceiver.Query("RANGE1?"));
            this.form.SetValue("AnalogInput.MeasurementRangeByValue", "5");
            Assert.Equal("11", transceiver.Query("RANGE1?"));
            Assert.Equal("11", transceiver.Query("RANGE2?"));
        }

        [Fact]
        public void FirmwareUpdateEndsInTheFileVersionAndAFileForAnotherDeviceIsRefused()
        {
            AudioTransceiver transceiver = this.form.AudioTransceiver;
            transceiver.PortName = this.StartDevice(Path.Combine(Path.GetTempPath(), "transceiver"), "transceiver");
            string file = Path.Combine(Path.GetTempPath(), "transceiver.fw");
            // The first line holds two identifiers and the version, and the following lines are
            // data.
            File.WriteAllLines(file, new[] { "20XX1F2300 20XX94 2.1", "0A1B2C3D", "4E5F6071" });
            // The two identifiers passed here must match those in the file's first line.
            FirmwareHelper.UpdateFirmware(transceiver, "20XX1F2300", "20XX94", file);
            Assert.Equal("2.1", transceiver.ReadVersion());

            File.WriteAllLines(file, new[] { "20XX1F2400 20XX95 3.0", "0A1B2C3D" });
            // The file names other identifiers, so the update is refused. The message shows the
            // expected first line, and the version stays at 2.1.
            Exception refused = Assert.Throws<Exception>(() => FirmwareHelper.UpdateFirmware(transceiver, "20XX1F2300", "20XX94", file));
            Assert.Contains("\"20XX1F2300 20XX94 <version>\"", refused.Message);
            Assert.Equal("2.1", transceiver.ReadVersion());
        }
    }
}
