/*
 * Exercises remote control: the parser that splits an interface name, name lookup on a running
 * form, and a separate LORREVEX.exe process driven through IVirtualInterface. The process tests
 * start the program from the test output folder under an instance name, send values and events by
 * name, and close it again in finally.
 */
using System;

using LORREVEX.Forms;
using LORREVEX.Framework.Forms;
using LORREVEX.Interfaces.CommandLine;
using Xunit;

namespace LORREVEX.Tests
{
    public class RemoteTests
    {
        [Fact]
        public void GetAttributeSplitsAtTheFirstDot()
        {
            string name = "AnalogInput.Ch1.RMS";
            // The part before the first dot stays in name and the rest is returned; without a dot
            // the whole name stays and the result is empty.
            Assert.Equal("Ch1.RMS", MainForm.GetAttribute(ref name));
            Assert.Equal("AnalogInput", name);
            name = "Reset";
            Assert.Equal("", MainForm.GetAttribute(ref name));
            Assert.Equal("Reset", name);
        }

        [Fact]
        public void UnknownNameFailsAndSetsTheLastError()
        {
            AudioAnalyzerMainForm form = Analyzer.Start("UnknownNameTest");
            try
            {
                Assert.ThrowsAny<Exception>(() => form.GetValue("NoSuch.Value"));
                Assert.Contains("NoSuch.Value", form.GetLastError());
                // An unknown name reports Invalid instead of throwing, while a known event name
                // carries the SetEvent flag.
                Assert.Equal(VirtualInterfaceType.Invalid, form.GetInterfaceType("NoSuch.Value", true));
                Assert.True(form.GetInterfaceType("AnalogInput.Single", true).HasFlag(VirtualInterfaceType.SetEvent));
                form.SetEvent("ClearLastError");
                Assert.Equal("", form.GetLastError());

                var names = form.GetAllValidVirtualInterfaceNames(true);
                // The list holds a Stored variant for a measured value but none for LastError;
                // Generator10 is there as settable only and Generator11 is absent.
                Assert.Contains(names, n => n.Name == "AnalogInput.Ch1.RMS" && n.Type.HasFlag(VirtualInterfaceType.GetValue));
                Assert.Contains(names, n => n.Name == "AnalogInput.Ch1.RMS.Stored");
                Assert.DoesNotContain(names, n => n.Name == "LastError.Stored");
                Assert.Contains(names, n => n.Name == "Generator10.Frequency" && n.Type == VirtualInterfaceType.SetValue);
                Assert.DoesNotContain(names, n => n.Name == "Generator11.Frequency");
                // Names registered at run time join the list GetValidVirtualInterfaceNames
                // returns.
                form.RegisterVirtualInterfaceName("Script.Result");
                Assert.Contains(form.GetValidVirtualInterfaceNames(), n => n.Name == "Script.Result");
            }
            finally
            {
                Analyzer.Stop(form);
            }
        }

        [Fact]
        public void RemoteClientStartsAndDrivesTheProgram()
        {
            string exe = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LORREVEX.exe"));
            IVirtualInterface remote = VirtualInterface.OpenToolmonitorEx(exe, "", "RemoteTest", "RemoteTest", false, false, false);
            Assert.NotNull(remote);
            try
            {
                remote.SetValue("Generator1.Frequency", "2000");
                remote.SetValue("Generator1.ActiveCh1", "1");
                remote.SetValue("OutputRun", "1");
                remote.SetEvent("AnalogInput.Single");
                Assert.Equal(2000, remote.GetValue("AnalogInput.Ch1.Frequency"), 0);
                // One buffer read from the other process is expected to hold 4096 samples.
                Assert.Equal(4096, remote.GetValues("AnalogInput.Ch1.RealData").Length);
                Assert.Contains("NoSuch.Value", Assert.ThrowsAny<Exception>(() => remote.GetValue("NoSuch.Value")).Message);
            }
            finally
            {
                remote.CloseToolmonitor(true);
            }
            // The process gets a second to end, after which pinging the instance name must fail.
            System.Threading.Thread.Sleep(1000);
            Assert.ThrowsAny<Exception>(() => VirtualInterface.GetVirtualInterface("RemoteTest").Ping());
        }

        [Fact]
        public void SecondStartOfARunningInstanceEndsByItself()
        {
            string exe = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LORREVEX.exe"));
            IVirtualInterface remote = VirtualInterface.OpenToolmonitorEx(exe, "", "SecondStart", "SecondStart", false, false, false);
            try
            {
                // A second start under the same instance name must exit by itself with code 0
                // within 20 s, while the first instance still answers Ping with 1.
                using (System.Diagnostics.Process second = System.Diagnostics.Process.Start(exe, "\"SecondStart\" \"\""))
                {
                    Assert.True(second.WaitForExit(20000));
                    Assert.Equal(0, second.ExitCode);
                }
                Assert.Equal(1, remote.Ping());
                Assert.True(remote.GetValue("AnalogInput.Ch1.RMS") >= 0);
            }
            finally
            {
                remote.CloseToolmonitor(true);
            }
        }
    }
}
