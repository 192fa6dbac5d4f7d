/*
 * Declares the contract that VirtualInterface fetches as a proxy from an ipc URI and that
 * ComInterface forwards to: single and array numeric or string values by name, named events, ping
 * and closing.
 */
namespace LORREVEX.Interfaces.CommandLine
{
    public interface IVirtualInterface
    {
        void SetEvent(string name);
        void SetValue(string name, double value);
        void SetValue(string name, double[] value);
        void SetValue(string name, string value);
        void SetValue(string name, string[] value);
        double GetValue(string name);
        double[] GetValues(string name);
        string GetString(string name);
        string[] GetStrings(string name);
        /// <summary>
        /// VirtualInterface calls this on each new proxy to test that the remote end actually
        /// answers before the proxy is handed out.
        /// </summary>
        int Ping();
        void CloseToolmonitor(bool noConfirm);
    }
}
