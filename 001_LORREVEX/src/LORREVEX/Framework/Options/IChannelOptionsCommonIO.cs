/*
 * Fields shared by each channel options interface here: index, comment, default name and enabled
 * flag.
 */
namespace LORREVEX.Framework.Options
{
  public interface IChannelOptionsCommonIO
  {
    int ChannelIndex { get;set;}
    string Comment { get;set;}
    string DefaultName { get;set;}
    bool Enabled { get;set;}
  }
}
