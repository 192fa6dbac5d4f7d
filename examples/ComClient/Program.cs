using System;

using LORREVEX.AUDIOANALYZER;

namespace ComClient
{
    /// <summary>
    /// Plays a COM client: starts the analyzer in this process, plays 1 kHz on channel 1, takes a
    /// single measurement, prints RMS and frequency of channel 1 and closes the analyzer.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            IAudioAnalyzerComServerInterface server = new AudioAnalyzerComServer();
            server.Init(true, false, true, false, false, false, "", "ComClient");
            try
            {
                AudioAnalyzerInterface analyzer = server.AudioAnalyzerInterface;
                GeneratorInterface generator = analyzer.Generator(1);
                generator.WaveForm = "Sine";
                generator.Frequency = 1000;
                generator.AmplitudeVolt = 1;
                generator.ActiveCh1 = true;
                analyzer.OutputRun = true;
                analyzer.SetEvent("AnalogInput.Single");
                if (!analyzer.Wait(true, false))
                {
                    throw new Exception("No measurement");
                }
                Console.WriteLine("Ch1 RMS: {0:F4} V", analyzer.RMSCh1);
                Console.WriteLine("Ch1 frequency: {0:F1} Hz", analyzer.FrequencyCh1);
            }
            finally
            {
                server.Close();
            }
        }
    }
}
