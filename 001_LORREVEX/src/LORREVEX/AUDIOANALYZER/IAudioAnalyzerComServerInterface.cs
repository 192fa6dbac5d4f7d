/*
 * Defines the COM contract, under a fixed interface GUID, for hosting the audio analyzer: it
 * exposes two interface objects, two setup entry points and Close. InitEx takes the same eight
 * leading parameters as Init, in the same order, then seven more.
 */
using System;
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    [ComVisible(true)]
    [Guid("1ef6d8ba-a29f-4b90-a8ba-83141110ab06")]
    public interface IAudioAnalyzerComServerInterface
    {
        /// <summary>
        /// Read-only from COM; callers cannot replace the returned object through this contract.
        /// </summary>
        AudioAnalyzerInterface AudioAnalyzerInterface { get; }
        LORREVEX.Framework.Interface.Interface Interface { get; }
        void Init(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance);
        /// <summary>
        /// The first eight arguments match Init one for one, so a caller can move from Init to
        /// InitEx by appending the extra values.
        /// </summary>
        void InitEx(bool canClose, bool hideOnExit, bool showInTaskBar, bool toolWindow, bool hideOnStartup, bool showSplashScreen, string setup, string instance, bool keepWindowPositions, bool res1, bool testManagerPresent, bool hardwareDisabled, string hostSystem, string sres2, string sres3);
        void Close();
    }
}
