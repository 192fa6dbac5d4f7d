/*
 * Lets a control carry both an allowed UserLevel and a current UserLevel.
 */
namespace LORREVEX.Framework.Controls
{
  using LORREVEX.Framework.Options;

  public interface IMCDControlsUserLevelSupport
  {
    UserLevel AllowedUserLevel { get;set;}
    UserLevel UserLevel { get;set;}
  }
}
