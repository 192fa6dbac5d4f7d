/*
 * Two parameterless hooks, BeginRead and EndRead, neither of which returns a value.
 */
namespace LORREVEX.Framework.Designer
{
  using System.Windows.Forms;

  public interface IScreenReaderSupport
  {
    void BeginRead();
    void EndRead();
  }
}
