/*
 * A card holds a default name and a current name, and an event passes a name string to its
 * handlers.
 */
namespace LORREVEX.Framework.Options
{
  public delegate void CardNameChangedEventHandler(object sender, string cardname);

  public interface ICardParameter
  {
    string DefaultName { get;set;}
    string CardName { get;set;}
    event CardNameChangedEventHandler CardNameChanged;
  }
}
