/*
 * Flags for seven path kinds; All is 127, the sum of every bit from 1 to 64.
 */
namespace LORREVEX.Framework.Interface
{
  using System;

  [Flags]
  public enum AllowedTestManagerPaths
  {
    None = 0,
    LNG = 1,
    LOG = 2,
    SYS = 4,
    TYP = 8,
    TDR = 16,
    IPS = 32,
    PRG = 64,
    All = 127,
  }
}
