/*
 * Adds an update command string to the base SPI members.
 */
namespace LORREVEX.Framework.SPIControls
{
  public interface ISpiInput : ISpi
  {
    string SpiUpdateCommand { get; set; }
  }
}
