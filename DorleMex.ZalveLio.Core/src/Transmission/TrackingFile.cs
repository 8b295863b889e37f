/*
 * Writes and reads one-element XML tracking records, one per transmitted file, whose root
 * attributes hold the outcome. Save builds a record from the file metadata and the service
 * feedback. It writes the record under the repository's tracking folder, named after the
 * transmission file. The constructor reads such a record back through Load. The static helpers
 * check a candidate's name pattern and whether it can be opened exclusively.
 */
using System;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class TrackingFile
    {
        private string _filePath;
        private string _fileName;
        private int _patientID;
        private string _msgCode;
        private string _msg;
        private DateTime _transmissionDateTime;
        private bool _success;
        private string _event;

        public TrackingFile(string filePath)
        {
            Load(filePath);
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public string MsgCode
        {
            get { return _msgCode; }
            set { _msgCode = value; }
        }

        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        public DateTime TransmissionDateTime
        {
            get { return _transmissionDateTime; }
            set { _transmissionDateTime = value; }
        }

        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public string Event
        {
            get { return _event; }
            set { _event = value; }
        }

        private void Load(string filePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);
            XmlElement el = doc.DocumentElement;

            _filePath = filePath;
            _fileName = el.GetAttribute("filename");
            // GetAttribute returns an empty string for a missing attribute, so a record without
            // patient_id makes Convert.ToInt32 throw a FormatException rather than yield 0.
            _patientID = Convert.ToInt32(el.GetAttribute("patient_id"));
            _msgCode = el.GetAttribute("msg_code");
            _msg = el.GetAttribute("msg");
            // Save writes this value with DateTime.Now.ToString() in the current culture, and it
            // is parsed back here with the current culture too.
            _transmissionDateTime = Convert.ToDateTime(el.GetAttribute("transmission_datetime"));
            // Save writes bool.TrueString or bool.FalseString, which Convert.ToBoolean reads back.
            _success = Convert.ToBoolean(el.GetAttribute("success"));
            _event = el.GetAttribute("event");
        }

        public static void Save(TransmissionFileMetadata metadata, TransmissionFeedback feedback, string repositoryPath)
        {
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("tracking");
            root.SetAttribute("filename", metadata.FileName);
            root.SetAttribute("patient_id", metadata.PatientInfo.ID.ToString());
            root.SetAttribute("msg_code", feedback.Code);
            root.SetAttribute("msg", feedback.Description);
            root.SetAttribute("transmission_datetime", DateTime.Now.ToString());
            root.SetAttribute("success", feedback.Result == FeedbackResult.Success ? bool.TrueString : bool.FalseString);

            // The event is "I" for a registration and "D" for an unregistration; for an update it
            // is the ToString of the update type. Any other request throws before anything is
            // written to disk.
            switch (metadata.Request)
            {
                case TransmissionFileRequest.Registration:
                    root.SetAttribute("event", "I");
                    break;
                case TransmissionFileRequest.Update:
                    root.SetAttribute("event", metadata.UpdateInfo.Type.ToString());
                    break;
                case TransmissionFileRequest.Unregistration:
                    root.SetAttribute("event", "D");
                    break;
                default:
                    throw new Exception();
            }

            doc.AppendChild(root);

            string path = Path.Combine(repositoryPath, Constants.TrackingPath);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The record's name is the transmission file name with a "T" in front, so each
            // transmission file maps to one record, and a later save for the same name overwrites
            // it.
            doc.Save(Path.Combine(path, "T" + metadata.FileName));
        }

        public static bool CheckExclusiveAccess(string filePath)
        {
            try
            {
                // FileShare.None fails if any other handle has the file open. That failure, a
                // missing file or any other error all give false.
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool ValidFileName(string filePath)
        {
            // Only the file name part is matched against the tracking pattern, ignoring case.
            string fileName = Path.GetFileName(filePath);
            Regex rgx = new Regex(Constants.TrackingFileRegex, RegexOptions.IgnoreCase);
            return rgx.IsMatch(fileName);
        }
    }
}
