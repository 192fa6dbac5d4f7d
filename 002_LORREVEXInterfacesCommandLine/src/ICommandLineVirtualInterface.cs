/*
 * Declares calls that read and write named values and strings as text, raise named events and
 * ping.
 */
namespace LORREVEX.Interfaces.CommandLine
{
    public interface ICommandLineVirtualInterface
    {
        string GetString(string name);
        string GetValue(string name);
        int Ping();
        void SetEvent(string name);
        void SetString(string name, string value);
        void SetValue(string name, string value);
    }
}
