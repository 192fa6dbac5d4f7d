/*
 * A parameterless callback that returns a ScriptReportDataTable nested in ScriptReportDataSet.
 */
namespace LORREVEX.Framework.Interface
{
  using LORREVEX.Framework.ScriptReportData;

  public delegate ScriptReportDataSet.ScriptReportDataTable ScriptReportDataTableDeleagte();
}
