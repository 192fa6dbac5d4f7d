/*
 * Analog input channel options add gain, offset, minimum, maximum, format, decimal places, unit
 * display and text-box height to the common channel fields, plus a constant-current mode flag.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsAnalogInput : IChannelOptionsCommonIO
  {
    bool ConstantCurrentMode { get;set;}
    int DecimalPlaces { get;set;}
    string Format { get;set;}
    double Gain { get;set;}
    double Maximum { get;set;}
    double Minimum { get;set;}
    double Offset { get;set;}
    string Unit { get;set;}
    int UnitPanelWidth { get;set;}
    bool UnitVisible { get;set;}
    int ValueTextBoxHeight { get;set;}
  }
}
