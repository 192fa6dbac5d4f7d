/*
 * Exposes a label's text and width, plus whether that width is fixed.
 */
namespace LORREVEX.Framework.Controls
{
  using System.Windows.Forms;

  public interface IOptionValueControl
  {
    bool IsLabelWidthFixed { get;set;}
    string LabelText { get;set;}
    int LabelWidth { get;set;}
  }
}
