/*
 * Holds separate command strings for switching on and off, and does not extend ISpi.
 */
namespace LORREVEX.Framework.SPIControls
{
  public interface ISpiDigitalCommandOutput
  {
    string SpiCommandOff { get;set;}
    string SpiCommandOn { get;set;}
  }
}
