/*
 * Lets a control carry both an allowed TestMode and a current TestMode.
 */
namespace LORREVEX.Framework.Controls
{
  using LORREVEX.Framework.Options;

  public interface IMCDControlsTestModeSupport
  {
    TestMode AllowedTestMode { get;set;}
    TestMode TestMode { get;set;}
  }
}
