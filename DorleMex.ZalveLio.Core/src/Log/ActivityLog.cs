/*
 * Keeps an XML activity log, one file per calendar month, in the log folder. Append loads the
 * current month's file, or starts a new document with the dataset root if there is none. It adds
 * one Log element and then saves the whole file. FillDataSet reads a chosen month's file into an
 * ActivityLogDataSet, so the element names and namespace written here must match that dataset.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DorleMex.ZalveLio.Core.Log
{
    public static class ActivityLog
    {
        private static string GetCurrentFileName()
        {
            // The log location ends in a separator, so plain concatenation works. The yyyy-MM
            // format puts every entry of one month in the same file.
            return LocalStorage.Instance.LogLocation + DateTime.Today.ToString("yyyy-MM") + ".xml";
        }

        private static XmlDocument GetCurrentXmlDoc()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities referenced by the
            // file.
            doc.XmlResolver = null;

            if (File.Exists(GetCurrentFileName()))
            {
                doc.Load(GetCurrentFileName());
                return doc;
            }

            // A new document is only built in memory here; Append saves it after adding the first
            // entry.
            XmlDeclaration _declaration = doc.CreateXmlDeclaration("1.0", null, "yes");            
            doc.AppendChild(_declaration);
            
            XmlElement _root = doc.CreateElement("ActivityLogDataSet", "http://tempuri.org/ActivityLogDataSet.xsd");            
            doc.AppendChild(_root);
            
            return doc;
        }

        public static void Append(LogStatus logStatus, LogCategory logCategory, LogEvent logEvent, string detail, string reference)
        {
            XmlDocument doc = GetCurrentXmlDoc();

            XmlElement _root = doc.DocumentElement;

            XmlElement _node = doc.CreateElement("Log", "http://tempuri.org/ActivityLogDataSet.xsd");
            _root.AppendChild(_node);

            XmlElement _statusId = doc.CreateElement("StatusId", "http://tempuri.org/ActivityLogDataSet.xsd");
            // Status, category and event are stored as integers, so renumbering those enums
            // changes how older entries read.
            _statusId.InnerText = Convert.ToString((int)logStatus);

            XmlElement _logDate = doc.CreateElement("LogDate", "http://tempuri.org/ActivityLogDataSet.xsd");
            // The "s" format gives sortable local time with no offset.
            _logDate.InnerText = DateTime.Now.ToString("s");

            XmlElement _categoryId = doc.CreateElement("CategoryId", "http://tempuri.org/ActivityLogDataSet.xsd");
            _categoryId.InnerText = Convert.ToString((int)logCategory);

            XmlElement _eventId = doc.CreateElement("EventId", "http://tempuri.org/ActivityLogDataSet.xsd");
            _eventId.InnerText = Convert.ToString((int)logEvent);

            XmlElement _detail = doc.CreateElement("Detail", "http://tempuri.org/ActivityLogDataSet.xsd");
            _detail.InnerText = detail;
           
            XmlElement _reference = doc.CreateElement("Reference", "http://tempuri.org/ActivityLogDataSet.xsd");
            _reference.InnerText = reference;

            _node.AppendChild(_statusId);
            _node.AppendChild(_logDate);
            _node.AppendChild(_categoryId);
            _node.AppendChild(_eventId);
            _node.AppendChild(_detail);
            _node.AppendChild(_reference);

            // Each call rewrites the whole month's file, so the cost grows with the number of
            // entries in it.
            doc.Save(GetCurrentFileName());
        }

        public static void FillDataSet(ref ActivityLogDataSet activityLogDataSet, DateTime logDate)
        {
            string xmlFileName = LocalStorage.Instance.LogLocation + logDate.ToString("yyyy-MM") + ".xml";

            // Clearing first means a month with no file leaves the dataset empty instead of
            // holding earlier data.
            activityLogDataSet.Clear();
            if (File.Exists(xmlFileName))
            { 
                activityLogDataSet.ReadXml(xmlFileName);
            }
        }
    }
}
