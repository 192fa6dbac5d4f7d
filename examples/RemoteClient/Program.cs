using System;
using System.IO;

using LORREVEX.Interfaces.CommandLine;

namespace RemoteClient
{
    /// <summary>
    /// Example client: starts the analyzer through the client library, plays 1 kHz on channel 1,
    /// takes a single measurement, prints what it read and closes the analyzer again.
    /// Argument: the path of LORREVEX.exe.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string exe = Path.GetFullPath(args.Length > 0 ? args[0] : "001_LORREVEX/bin/Debug/net48/LORREVEX.exe");
            IVirtualInterface analyzer = VirtualInterface.OpenToolmonitorEx(exe, "", "RemoteClient", "RemoteClient", false, false, false);
            if (analyzer == null)
            {
                Console.WriteLine("Can't start " + exe);
                return 1;
            }
            try
            {
                analyzer.SetValue("Generator1.Frequency", "1000");
                analyzer.SetValue("Generator1.AmplitudeVolt", "1");
                analyzer.SetValue("Generator1.ActiveCh1", "1");
                analyzer.SetValue("OutputRun", "1");
                analyzer.SetEvent("AnalogInput.Single");
                Console.WriteLine("RMS Ch1:       " + analyzer.GetValue("AnalogInput.Ch1.RMS"));
                Console.WriteLine("Samples Ch1:   " + analyzer.GetValues("AnalogInput.Ch1.RealData").Length);
                Console.WriteLine("Frequency Ch1: " + new ComInterface().GetValue("RemoteClient", "AnalogInput.Ch1.Frequency"));
            }
            finally
            {
                analyzer.CloseToolmonitor(true);
            }
            return 0;
        }
    }
}
