/*
 * An SPI control with a Click event, a command string, and flags for group send, group update and
 * update on startup.
 */
namespace LORREVEX.Framework.SPIControls
{
  using System;
  using System.Windows.Forms;

  public interface ISpiButton : ISpi
  {
    event EventHandler Click;

    string SpiCommand { get; set; }
    bool SpiSendGroup { get; set; }
    bool SpiUpdateGroup { get; set; }
    bool SpiUpdateOnStartup { get; set; }
  }
}
