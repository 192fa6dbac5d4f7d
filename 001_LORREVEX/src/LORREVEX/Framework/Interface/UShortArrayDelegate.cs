/*
 * A parameterless callback that returns an array of unsigned shorts.
 */
namespace LORREVEX.Framework.Interface
{
  public delegate ushort[] UShortArrayDelegate();
}
