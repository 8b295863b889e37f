using System;
using System.Data;

namespace DorleMex.TelviVex.Core.Log
{
    /// <summary>
    /// One month of the transmission log, as TransmissionActivityLog writes it: one Log row an entry.
    /// </summary>
    public class TransmissionActivityLogDataSet : DataSet
    {
        public TransmissionActivityLogDataSet()
        {
            DataSetName = "TransmissionActivityLogDataSet";
            Namespace = "http://tempuri.org/TransmissionActivityLogDataSet.xsd";
            DataTable log = Tables.Add("Log");
            log.Columns.Add("StatusId", typeof(int));
            log.Columns.Add("LogDate", typeof(DateTime));
            log.Columns.Add("EventId", typeof(int));
            log.Columns.Add("Detail", typeof(string));
            log.Columns.Add("Reference", typeof(string));
            log.Columns.Add("Nam", typeof(string));
            log.Columns.Add("TransactionID", typeof(int));
        }
    }
}
