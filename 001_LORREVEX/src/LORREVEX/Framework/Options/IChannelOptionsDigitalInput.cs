/*
 * Adds an input inversion flag to the common channel fields.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsDigitalInput : IChannelOptionsCommonIO
  {
    bool InputInverted { get;set;}
  }
}
