/*
 * An SPI input holding a double value, with an array index, a separator character and a unit
 * factor.
 */
namespace LORREVEX.Framework.SPIControls
{
  public interface ISpiAnalogInput : ISpiInput, ISpi
  {
    int ArrayIndex { get; set; }
    char ArraySeperator { get; set; }
    double UnitFactor { get; set; }
    double Value { get; set; }
  }
}
