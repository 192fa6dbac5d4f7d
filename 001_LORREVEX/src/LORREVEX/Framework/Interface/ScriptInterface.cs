namespace LORREVEX.Framework.Interface
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  The scripts of the program as COM clients see them (IInterface.Script).
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ScriptInterface : IScriptInterface
    {
        public void RunUserScript()
        {
            throw new NotImplementedException("[scripts]");
        }

        public void RunUserScriptByName(string name)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameNoParameter(string name, bool async)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterNameParameterString(string name, bool async, string parameterName, string parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterNameParameterStringArray(string name, bool async, string parameterName, string[] parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterNameParameterValue(string name, bool async, string parameterName, double parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterNameParameterValueArray(string name, bool async, string parameterName, double[] parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterString(string name, bool async, string parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterStringArray(string name, bool async, string[] parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterValue(string name, bool async, double parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public string RunUserScriptByNameParameterValueArray(string name, bool async, double[] parameterValue)
        {
            throw new NotImplementedException("[scripts]");
        }

        public bool WaitForUserScript(string name, int millisecondsTimeout)
        {
            throw new NotImplementedException("[scripts]");
        }

        public void Stop()
        {
            throw new NotImplementedException("[scripts]");
        }

        public Script UserScript()
        {
            throw new NotImplementedException("[scripts]");
        }

        public void Debug(Color color, params object[] value)
        {
            throw new NotImplementedException("[scripts]");
        }

        public void CreateScript()
        {
            throw new NotImplementedException("[scripts]");
        }

        public void RegisterVirtualInterfaceName(string name)
        {
            throw new NotImplementedException("[scripts]");
        }

        public void SetScriptCurveDisplay(string cardName, double[,] data, double samplesPerSecond, string[] dataNames, bool setAllChannelsInOneGrahph, bool allChannelsInOneGrahph, bool[] scaleRight, int[] displayIndex, double[] minimum, double[] maximum, string[] units)
        {
            throw new NotImplementedException("[scripts]");
        }
    }
}
