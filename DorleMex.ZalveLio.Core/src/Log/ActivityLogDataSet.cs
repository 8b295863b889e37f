using System;
using System.Data;

namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// The month's activity log as ActivityLog writes it: one Log row an entry.
    /// </summary>
    public class ActivityLogDataSet : DataSet
    {
        public ActivityLogDataSet()
        {
            DataSetName = "ActivityLogDataSet";
            Namespace = "http://tempuri.org/ActivityLogDataSet.xsd";
            DataTable log = Tables.Add("Log");
            log.Columns.Add("StatusId", typeof(int));
            log.Columns.Add("LogDate", typeof(DateTime));
            log.Columns.Add("CategoryId", typeof(int));
            log.Columns.Add("EventId", typeof(int));
            log.Columns.Add("Detail", typeof(string));
            log.Columns.Add("Reference", typeof(string));
        }
    }
}
