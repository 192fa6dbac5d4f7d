using System;
using System.Windows.Forms;

using LORREVEX.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LORREVEX.Tests
{
    /// <summary>
    /// Builds the analyzer window as the program does (Program.Parse, the constructor taking the
    /// program) and shows it, so its set-up runs.
    /// </summary>
    public static class Analyzer
    {
        public static AudioAnalyzerMainForm Start(params string[] args)
        {
            AudioAnalyzerMainForm form = new AudioAnalyzerMainForm(LORREVEX.Framework.Program.Parse(args));
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Stop(AudioAnalyzerMainForm form)
        {
            form.Exit(true);
            form.Dispose();
            LORREVEX.AUDIOANALYZER.AudioAnalyzerComServer.AudioAnalyzerInterface = null;
        }
    }
}
