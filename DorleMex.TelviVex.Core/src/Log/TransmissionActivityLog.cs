/*
 * Records transmission events as XML entries in a log file for each month, and reads one month's
 * file back into a data set. Append adds one Log element per call to the current month's document,
 * which GetCurrentXMLDocument loads or creates, and then saves it. Both Append and FillDataSet
 * first probe the file with CheckExclusiveAccess and quietly do nothing if it cannot be opened
 * exclusively. File names come from the storage location plus the year and month, so a new file
 * starts each month.
 */
namespace DorleMex.TelviVex.Core.Log
{
    #region Using Directives
    using System;
    using System.IO;
    using System.Xml;

    using DorleMex.TelviVex.Core.Configuration;
    using DorleMex.TelviVex.Core.Patient;
    #endregion Using Directives

    public static class TransmissionActivityLog
    {
        #region *** Methods: Load & Append & Persist ***
        public static void Append(LogStatus logStatus, TransmissionFileEvent transmissionFileEvent, string detail, string reference, string Nam, int TransactionID)
        {
            ConfigurationFileManager cfm = new ConfigurationFileManager();
            // When configuration deactivates the log, nothing is written; a new configuration
            // manager is built on every call.
            if (!cfm.ConfigurationFile.DeactivateLog)
            {
                // If another handle holds the file, the entry is dropped without raising an error.
                if (CheckExclusiveAccess(GetCurrentFileName()))
                {
                    XmlDocument currentDocument = GetCurrentXMLDocument();
                    XmlElement rootElement = currentDocument.DocumentElement;

                    // Every element uses the root's namespace so the schema-based data set can
                    // read them back with ReadXml.
                    XmlElement logElement = currentDocument.CreateElement("Log", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    rootElement.AppendChild(logElement);

                    XmlElement logStatusIdElement = currentDocument.CreateElement("StatusId", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    logStatusIdElement.InnerText = Convert.ToString((int)logStatus);

                    XmlElement logDateElement = currentDocument.CreateElement("LogDate", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    // Local time in the sortable pattern yyyy-MM-ddTHH:mm:ss, with no offset.
                    logDateElement.InnerText = DateTime.Now.ToString("s");

                    XmlElement transmissionFileEventElement = currentDocument.CreateElement("EventId", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    transmissionFileEventElement.InnerText = Convert.ToString((int)transmissionFileEvent);

                    XmlElement detailElement = currentDocument.CreateElement("Detail", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    detailElement.InnerText = detail;

                    XmlElement referenceElement = currentDocument.CreateElement("Reference", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    referenceElement.InnerText = reference;

                    XmlElement NamElement = currentDocument.CreateElement("Nam", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    NamElement.InnerText = Nam;

                    XmlElement TransactionIDElement = currentDocument.CreateElement("TransactionID", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                    TransactionIDElement.InnerText = TransactionID.ToString();

                    // The order of appends fixes the order of child elements inside each Log
                    // entry.
                    logElement.AppendChild(logStatusIdElement);
                    logElement.AppendChild(logDateElement);
                    logElement.AppendChild(transmissionFileEventElement);
                    logElement.AppendChild(detailElement);
                    logElement.AppendChild(referenceElement);
                    logElement.AppendChild(NamElement);
                    logElement.AppendChild(TransactionIDElement);

                    // The whole document is written back to disk on every append.
                    currentDocument.Save(GetCurrentFileName());
                }
            }
        }
        #endregion

        #region *** Field: Private & Get ***
        public static XmlDocument GetCurrentXMLDocument()
        {
            XmlDocument currentDocument = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            currentDocument.XmlResolver = null;
            if (File.Exists(GetCurrentFileName()))
            {
                currentDocument.Load(GetCurrentFileName());
            }
            else
            {
                // A new document declares standalone yes and no encoding.
                XmlDeclaration xmldecl = currentDocument.CreateXmlDeclaration("1.0", null, "yes");
                currentDocument.AppendChild(xmldecl);
                XmlElement rootElement = currentDocument.CreateElement("TransmissionActivityLogDataSet", "http://tempuri.org/TransmissionActivityLogDataSet.xsd");
                currentDocument.AppendChild(rootElement);
            }
            return currentDocument;
        }

        public static string GetCurrentFileName()
        {
            // The location is joined to the name without a separator, so its value decides the
            // folder, followed by year-month and .xml.
            return LocalStorage.Instance.TransmissionLogLocation + DateTime.Today.ToString("yyyy-MM") + ".xml";
        }

        public static void FillDataSet(ref TransmissionActivityLogDataSet transmissionActivityLogDataSet, DateTime logDate)
        {
            // Only the year and month of logDate matter; they select which monthly file is read.
            string fileName = LocalStorage.Instance.TransmissionLogLocation + logDate.ToString("yyyy-MM") + ".xml";
            if(CheckExclusiveAccess(fileName))
            {
                // The data set is cleared only after the access check passes. A locked file leaves
                // it unchanged, and a missing file leaves it empty.
                transmissionActivityLogDataSet.Clear();
                if (File.Exists(fileName))
                {
                    transmissionActivityLogDataSet.ReadXml(fileName);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns true when the file is absent or can be opened with FileShare.None, and false on
        /// any exception. The stream closes at once, so no lock is held after the check returns.
        /// </summary>
        public static bool CheckExclusiveAccess(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream localStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        localStream.Close();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
