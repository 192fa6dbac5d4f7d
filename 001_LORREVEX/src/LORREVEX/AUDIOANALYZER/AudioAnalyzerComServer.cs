using System;
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// The COM server: starts the analyzer in the caller's process and hands out its interfaces.
    /// The static AudioAnalyzerInterface is the one the first analyzer window registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AudioAnalyzerComServer : IAudioAnalyzerComServerInterface
    {
        public static AudioAnalyzerInterface AudioAnalyzerInterface { get; set; }

        AudioAnalyzerInterface IAudioAnalyzerComServerInterface.AudioAnalyzerInterface
        {
            get { return AudioAnalyzerInterface; }
        }

        public LORREVEX.Framework.Interface.Interface Interface
        {
            get { throw new NotImplementedException("[com]"); }
        }

        public void Init(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance)
        {
            throw new NotImplementedException("[com]");
        }

        public void InitEx(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance, bool keepWindowPositions, bool res1, bool testManagerPresent, bool hardwareDisabled, string hostSystem, string sres2, string sres3)
        {
            throw new NotImplementedException("[com]");
        }

        public void Close()
        {
            throw new NotImplementedException("[com]");
        }
    }
}
