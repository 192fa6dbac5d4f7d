/*
 * Card-wide options for an input/output card, including visibility flags, block sizing and row
 * count, that raise property-change notifications. The generic form adds an array of per-channel
 * options whose element type must implement IChannelOptionsCommonIO.
 */
namespace LORREVEX.Framework.Options
{
  using System.ComponentModel;

  public interface IInOutCardBaseOptions : ICardParameter, INotifyPropertyChanged
  {
    bool AutoUpdateOnStartup { get; set; }
    bool CommentVisible { get; set; }
    bool IndexVisible { get; set; }
    bool ModeVisible { get; set; }
    int BlockSize { get; set; }
    int BlockSpace { get; set;}
    int RowsCount { get; set; }
  }

  public interface IInOutCardBaseOptions<T> : IInOutCardBaseOptions, ICardParameter, INotifyPropertyChanged where T: IChannelOptionsCommonIO
  {
    T[] ChannelOptions { get; set; }
  }
}
