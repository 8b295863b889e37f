/*
 * Keeps the system log as one XML file per month, named by year and month (yyyy-MM) under
 * SystemLogLocation. Append rereads settings, loads the month's document or starts an empty one,
 * adds a Log element and rewrites the whole file. FillDataSet reads any chosen month back into a
 * SystemActivityLogDataSet. Both go through TransmissionActivityLog.CheckExclusiveAccess first.
 */
namespace DorleMex.TelviVex.Core.Log
{
    #region Using Directives
    using System;
    using System.IO;
    using System.Xml;

    using DorleMex.TelviVex.Core.Configuration;
    #endregion Using Directives

    /// <summary>
    /// Monthly XML log of the system's events, one file per calendar month, in the format
    /// SystemActivityLogDataSet reads.
    /// </summary>
    public static class SystemActivityLog
    {
        /// <summary>
        /// Must equal SystemActivityLogDataSet's Namespace so ReadXml maps the written elements
        /// onto its Log table.
        /// </summary>
        private const string LogNamespace = "http://tempuri.org/SystemActivityLogDataSet.xsd";

        #region *** Methods: Load & Append & Persist ***
        public static void Append(LogStatus logStatus, string detail)
        {
            // A new manager per entry rereads the settings, so a DeactivateLog change saved from
            // the options takes effect on the next entry.
            ConfigurationFileManager cfm = new ConfigurationFileManager();
            if (!cfm.ConfigurationFile.DeactivateLog)
            {
                // Like the transmission log, an entry is dropped while another process holds the
                // file.
                if (TransmissionActivityLog.CheckExclusiveAccess(GetCurrentFileName()))
                {
                    XmlDocument currentDocument = GetCurrentXMLDocument();
                    XmlElement logElement = currentDocument.CreateElement("Log", LogNamespace);
                    currentDocument.DocumentElement.AppendChild(logElement);

                    XmlElement logStatusIdElement = currentDocument.CreateElement("StatusId", LogNamespace);
                    // Written as the enum's integer: Information 0, Warning 1, Error 2.
                    logStatusIdElement.InnerText = Convert.ToString((int)logStatus);

                    XmlElement logDateElement = currentDocument.CreateElement("LogDate", LogNamespace);
                    // Sortable local time without offset, which the DateTime LogDate column reads
                    // back.
                    logDateElement.InnerText = DateTime.Now.ToString("s");

                    XmlElement detailElement = currentDocument.CreateElement("Detail", LogNamespace);
                    detailElement.InnerText = detail;

                    logElement.AppendChild(logStatusIdElement);
                    logElement.AppendChild(logDateElement);
                    logElement.AppendChild(detailElement);

                    currentDocument.Save(GetCurrentFileName());
                }
            }
        }
        #endregion

        #region *** Field: Private & Get ***
        public static XmlDocument GetCurrentXMLDocument()
        {
            XmlDocument currentDocument = new XmlDocument();
            currentDocument.XmlResolver = null;
            if (File.Exists(GetCurrentFileName()))
            {
                currentDocument.Load(GetCurrentFileName());
            }
            else
            {
                // A new month starts as a declaration plus an empty root named like the DataSet,
                // so the first entry and later reads fit the same shape.
                currentDocument.AppendChild(currentDocument.CreateXmlDeclaration("1.0", null, "yes"));
                currentDocument.AppendChild(currentDocument.CreateElement("SystemActivityLogDataSet", LogNamespace));
            }
            return currentDocument;
        }

        public static string GetCurrentFileName()
        {
            // The location is joined without a separator, so it must already end with one.
            return LocalStorage.Instance.SystemLogLocation + DateTime.Today.ToString("yyyy-MM") + ".xml";
        }

        public static void FillDataSet(ref SystemActivityLogDataSet systemActivityLogDataSet, DateTime logDate)
        {
            string fileName = LocalStorage.Instance.SystemLogLocation + logDate.ToString("yyyy-MM") + ".xml";
            if (TransmissionActivityLog.CheckExclusiveAccess(fileName))
            {
                // Cleared first so an earlier month's rows don't remain; a missing file leaves it
                // empty, while a failed access check leaves the old rows untouched.
                systemActivityLogDataSet.Clear();
                if (File.Exists(fileName))
                {
                    systemActivityLogDataSet.ReadXml(fileName);
                }
            }
        }
        #endregion
    }
}
