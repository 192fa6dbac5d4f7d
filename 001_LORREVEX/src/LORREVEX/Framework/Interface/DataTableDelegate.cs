/*
 * A parameterless callback that returns a System.Data DataTable.
 */
namespace LORREVEX.Framework.Interface
{
  using System.Data;

  public delegate DataTable DataTableDelegate();
}
