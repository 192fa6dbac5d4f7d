/*
 * A parameterless callback that returns an unsigned 64-bit value.
 */
namespace LORREVEX.Framework.Interface
{
  public delegate ulong UlongDelegate();
}
