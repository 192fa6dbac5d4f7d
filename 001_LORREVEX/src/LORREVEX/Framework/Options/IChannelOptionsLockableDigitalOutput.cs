/*
 * A digital output with a string condition for each transition direction, each condition having
 * its own enable flag.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsLockableDigitalOutput : IChannelOptionsDigitalOutput, IChannelOptionsCommonIO
  {
    string HighToLowCondition { get;set;}
    bool HighToLowRuleEnabled { get;set;}
    string LowToHighCondition { get;set;}
    bool LowToHighRuleEnabled { get;set;}
  }
}
