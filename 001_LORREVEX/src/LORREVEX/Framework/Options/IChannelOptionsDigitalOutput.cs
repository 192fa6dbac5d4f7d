/*
 * Adds an output inversion flag to the common channel fields.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsDigitalOutput : IChannelOptionsCommonIO
  {
    bool Inverted { get;set;}
  }
}
