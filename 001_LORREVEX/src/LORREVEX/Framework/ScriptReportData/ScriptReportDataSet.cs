namespace LORREVEX.Framework.ScriptReportData
{
    using System;
    using System.Data;

    /// <summary>
    ///  The data set a script hands to the report, with its typed table.
    /// </summary>
    [Serializable]
    public class ScriptReportDataSet : DataSet
    {
        /// <summary>
        ///  The typed table of the script report.
        /// </summary>
        [Serializable]
        public class ScriptReportDataTable : DataTable
        {
        }
    }
}
