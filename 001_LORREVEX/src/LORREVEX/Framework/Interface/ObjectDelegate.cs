/*
 * A parameterless callback that returns an object.
 */
namespace LORREVEX.Framework.Interface
{
  public delegate object ObjectDelegate();
}
