/*
 * A callback signature that takes a native pointer parameter and a timer-fired flag.
 */
namespace LORREVEX.Framework.Multimedia
{
  using System;

  public delegate void MultimediaTimerCallback(IntPtr lpParameter, bool timerOrWaitFired);
}
