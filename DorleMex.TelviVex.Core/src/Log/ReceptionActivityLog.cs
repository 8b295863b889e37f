/*
 * Keeps a monthly XML log of reception events, one yyyy-MM.xml file per month in the reception log
 * folder. Append rereads the settings on each call and returns silently when logging is
 * deactivated or the month's file cannot be opened exclusively. Otherwise it loads or creates the
 * document, adds one Log element and saves the whole file back. FillDataSet loads a chosen month
 * into a typed dataset.
 */
using System;
using System.Xml;
using System.IO;
using DorleMex.TelviVex.Core.Configuration;

namespace DorleMex.TelviVex.Core.Log {

	public static class ReceptionActivityLog {
        public static void Append(LogStatus logStatus,int Count, string detail,string reference,string Nam) {
            // Settings are read from disk each time, so a missing AppSettings.xml throws
            // ConfigurationNotFoundException here, even inside the exception constructors that
            // log.
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
			if(! configurationFileManager.ConfigurationFile.DeactivateLog) {
				// When the file is busy the entry is dropped, not retried, and no error is raised.
				if(CheckExclusiveAccess(GetCurrentFileName())) {
                    XmlDocument xmlDoc = GetCurrentXMLDocument();
    				XmlElement rootNode = xmlDoc.DocumentElement;
    				XmlElement logNode = xmlDoc.CreateElement("Log", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				rootNode.AppendChild(logNode);
    				XmlElement codeNode = xmlDoc.CreateElement("StatusId", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				codeNode.InnerText = Convert.ToString((int) logStatus);
    				XmlElement logDateNode = xmlDoc.CreateElement("LogDate", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				logDateNode.InnerText = DateTime.Now.ToString("s");
    				XmlElement docCountNode = xmlDoc.CreateElement("Count", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				docCountNode.InnerText = Convert.ToString(Count);
    				XmlElement detailNode = xmlDoc.CreateElement("Detail", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				detailNode.InnerText = detail;
    				XmlElement referenceNode = xmlDoc.CreateElement("Reference", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				referenceNode.InnerText = reference;
    				XmlElement namNode = xmlDoc.CreateElement("Nam", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
    				namNode.InnerText = Nam;
    				logNode.AppendChild(codeNode);
    				logNode.AppendChild(logDateNode);
    				logNode.AppendChild(docCountNode);
    				logNode.AppendChild(detailNode);
    				logNode.AppendChild(referenceNode);
    				logNode.AppendChild(namNode);
    				xmlDoc.Save(GetCurrentFileName());
				}
			}
        }

        public static XmlDocument GetCurrentXMLDocument() {
            XmlDocument xmlDoc = new XmlDocument();
            // A new month starts with an XML declaration marked standalone and an empty root in
            // the dataset namespace, which Append then fills.
            if(File.Exists(GetCurrentFileName())) {
                xmlDoc.Load(GetCurrentFileName());
                return xmlDoc;
            }
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", null, "yes");
            xmlDoc.AppendChild(xmldecl);
            XmlElement rootNode = xmlDoc.CreateElement("ReceptionActivityLogDataSet", "http://tempuri.org/ReceptionActivityLogDataSet.xsd");
            xmlDoc.AppendChild(rootNode);
            return xmlDoc;
        }

        public static string GetCurrentFileName() {
            // The month comes from today's date, so entries roll over to a new file on the first
            // of each month.
            return LocalStorage.Instance.ReceptionLogLocation + DateTime.Today.ToString("yyyy-MM") + ".xml";
        }

        public static void FillDataSet(ref ReceptionActivityLogDataSet receptionActivityLogDataSet, DateTime logDate) {
            string fileName = LocalStorage.Instance.ReceptionLogLocation + logDate.ToString("yyyy-MM") + ".xml";
            // The dataset is cleared only when the file can be opened exclusively, so a busy file
            // leaves old rows; a month with no file yields an empty dataset.
            if(CheckExclusiveAccess(fileName)) {
                receptionActivityLogDataSet.Clear();
                if(File.Exists(fileName)) {
                    receptionActivityLogDataSet.ReadXml(fileName);
                }
            }
        }

        /// <summary>
        /// A missing file counts as accessible. Opening with FileShare.None fails while any other
        /// handle is open, and every exception, not just a sharing violation, returns false.
        /// </summary>
        public static bool CheckExclusiveAccess(string filePath) {
            try {
                if (File.Exists(filePath))
                {
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        fileStream.Close();
                    }
                }
                return true;
            } catch {
                return false;
            }
        }
	}
}
