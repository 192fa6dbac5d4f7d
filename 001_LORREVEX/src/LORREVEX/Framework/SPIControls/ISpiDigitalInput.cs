/*
 * A boolean SPI input with expected update responses for the on and off states.
 */
namespace LORREVEX.Framework.SPIControls
{
  public interface ISpiDigitalInput : ISpiInput, ISpi
  {
    string SpiExpectedUpdateResponseForOff { get;set;}
    string SpiExpectedUpdateResponseForOn { get;set;}
    bool Value { get;set;}
  }
}
