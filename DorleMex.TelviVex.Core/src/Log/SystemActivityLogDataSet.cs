using System;
using System.Data;

namespace DorleMex.TelviVex.Core.Log
{
    /// <summary>
    /// One month of the system log, as SystemActivityLog writes it: one Log row an entry.
    /// </summary>
    public class SystemActivityLogDataSet : DataSet
    {
        public SystemActivityLogDataSet()
        {
            DataSetName = "SystemActivityLogDataSet";
            Namespace = "http://tempuri.org/SystemActivityLogDataSet.xsd";
            DataTable log = Tables.Add("Log");
            log.Columns.Add("StatusId", typeof(int));
            log.Columns.Add("LogDate", typeof(DateTime));
            log.Columns.Add("Detail", typeof(string));
        }
    }
}
