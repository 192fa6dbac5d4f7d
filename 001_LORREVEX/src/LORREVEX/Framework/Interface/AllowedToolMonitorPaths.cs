/*
 * Flags for three path kinds; All is their bitwise OR, which is 7.
 */
namespace LORREVEX.Framework.Interface
{
  using System;

  [Flags]
  public enum AllowedToolMonitorPaths
  {
    None = 0,
    TMS = 1,
    TMD = 2,
    TME = 4,
    All = TMS | TMD | TME,
  }
}
