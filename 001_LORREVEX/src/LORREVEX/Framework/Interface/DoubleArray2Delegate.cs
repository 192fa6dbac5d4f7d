/*
 * A parameterless callback that returns a two-dimensional double array.
 */
namespace LORREVEX.Framework.Interface
{
  public delegate double[,] DoubleArray2Delegate();
}
