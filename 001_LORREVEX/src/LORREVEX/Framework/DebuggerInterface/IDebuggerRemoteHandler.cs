/*
 * Remote debugger commands: attach by process id, show, hide, print a message, set code and end.
 */
namespace LORREVEX.Framework.DebuggerInterface
{
  public interface IDebuggerRemoteHandler
  {
    void Attach(int processIdentifier);
    void EndDebugger();
    void Hide();
    void PrintDebugMessage(string message);
    void SetCode(string code);
    void Show();
  }
}
