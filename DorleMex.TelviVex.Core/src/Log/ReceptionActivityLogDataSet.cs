using System;
using System.Data;

namespace DorleMex.TelviVex.Core.Log
{
    /// <summary>
    /// One month of the reception log, as ReceptionActivityLog writes it: one Log row an entry.
    /// </summary>
    public class ReceptionActivityLogDataSet : DataSet
    {
        public ReceptionActivityLogDataSet()
        {
            DataSetName = "ReceptionActivityLogDataSet";
            Namespace = "http://tempuri.org/ReceptionActivityLogDataSet.xsd";
            DataTable log = Tables.Add("Log");
            log.Columns.Add("StatusId", typeof(int));
            log.Columns.Add("LogDate", typeof(DateTime));
            log.Columns.Add("Count", typeof(int));
            log.Columns.Add("Detail", typeof(string));
            log.Columns.Add("Reference", typeof(string));
            log.Columns.Add("Nam", typeof(string));
        }
    }
}
