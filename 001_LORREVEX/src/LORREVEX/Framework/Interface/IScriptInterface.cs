/*
 * A COM-visible contract for running, waiting on and stopping user scripts, with debug output,
 * script creation, virtual-interface name registration and curve display. The RunUserScriptByName
 * variants differ only in what they pass: nothing, a string, a double, or an array of either, with
 * or without a parameter name. Each variant takes an async flag and returns a string.
 */
namespace LORREVEX.Framework.Interface
{
  using LORREVEX.Framework.ScriptReportData;
  using System.Drawing;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComVisible(true) exposes this interface to COM clients, so renaming or reordering its members
  /// changes what those clients bind to.
  /// </summary>
  [ComVisible(true)]
  public interface IScriptInterface
  {
    void RunUserScript();
    void RunUserScriptByName(string name);
    string RunUserScriptByNameNoParameter(string name, bool async);
    string RunUserScriptByNameParameterNameParameterString(string name, bool async, string parameterName, string parameterValue);
    string RunUserScriptByNameParameterNameParameterStringArray(string name, bool async, string parameterName, string[] parameterValue);
    string RunUserScriptByNameParameterNameParameterValue(string name, bool async, string parameterName, double parameterValue);
    string RunUserScriptByNameParameterNameParameterValueArray(string name, bool async, string parameterName, double[] parameterValue);
    string RunUserScriptByNameParameterString(string name, bool async, string parameterValue);
    string RunUserScriptByNameParameterStringArray(string name, bool async, string[] parameterValue);
    string RunUserScriptByNameParameterValue(string name, bool async, double parameterValue);
    string RunUserScriptByNameParameterValueArray(string name, bool async, double[] parameterValue);
    bool WaitForUserScript(string name, int millisecondsTimeout);
    void Stop();
    Script UserScript();
    void Debug(Color color, params object[] value);
    void CreateScript();
    void RegisterVirtualInterfaceName(string name);
    /// <summary>
    /// The names setAllChannelsInOneGrahph and allChannelsInOneGrahph keep that spelling; callers
    /// that use named arguments depend on it.
    /// </summary>
    void SetScriptCurveDisplay(string cardName, double[,] data, double samplesPerSecond, string[] dataNames, bool setAllChannelsInOneGrahph, bool allChannelsInOneGrahph, bool[] scaleRight, int[] displayIndex, double[] minimum, double[] maximum, string[] units);
  }
}
