/*
 * Combines digital input and output channel options with an integer Mode.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsDigitalIO : IChannelOptionsDigitalOutput, IChannelOptionsCommonIO, IChannelOptionsDigitalInput
  {
    int Mode { get;set;}
  }
}
