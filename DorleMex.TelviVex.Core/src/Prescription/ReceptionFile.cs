/*
 * Represents one prescription request file. The constructor reads the patient number, Nam and
 * expected count from the Prescription element. Receive asks the web service for that patient's
 * prescriptions, and MoveToSubmited moves the source file into the submitted month folder. Receive
 * must succeed before Prescriptions is read, since the array comes from its response. Every
 * parsing failure surfaces as ReceptionFileStructureException.
 */
using System;
using System.IO;
using System.Xml;
using DorleMex.TelviVex.Core.TelviVex.Exchanger;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;

namespace DorleMex.TelviVex.Core.Prescription
{
    /// <summary>
    /// ReceptionFile
    /// </summary>
    public class ReceptionFile
    {

        #region Attributes

        private string _filePath;
        private int _patientId;
        private int _count;
        private WSPrescriptions _prescriptions;
        private string _nam = "";

        #endregion

        #region Construction

        public ReceptionFile(string filePath)
        {
            try
            {
                _filePath = filePath;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filePath);
                XmlElement xml = xmlDoc.DocumentElement;
                XmlNode prescriptionNode = xml.SelectSingleNode("Prescription");
                // PatientID, Nam and Count are all required; a missing attribute or a non-integer
                // number throws and is wrapped below.
                _patientId = Convert.ToInt32(prescriptionNode.Attributes["PatientID"].Value);
                _nam = prescriptionNode.Attributes["Nam"].Value;
                _count = Convert.ToInt32(prescriptionNode.Attributes["Count"].Value);
            }
            catch
            {
                throw new ReceptionFileStructureException(_filePath);
            }         
        }
 
        #endregion

        #region Public Methodes

        public void Receive()
        {           
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
            try
            {
                PMISBridge pmisBridge = new PMISBridge();
                // The patient number is sent as a string after a round trip through int, so an
                // attribute of 007 goes out as 7.
                _prescriptions = pmisBridge.GetPrescriptionsFromPMISId(
                    configurationFileManager.ConfigurationFile.ClinicID,
                    Convert.ToString(_patientId),
                    configurationFileManager.ConfigurationFile.UserName,
                    configurationFileManager.ConfigurationFile.Password);
                // Result codes 0 and 1 are both accepted; any other code throws
                // WebServiceReceiveException with the service's MessageFr text and this file's
                // Nam.
                if (_prescriptions.Result.Code != 0 && _prescriptions.Result.Code != 1)
                {
                    throw new WebServiceReceiveException(_filePath, _prescriptions.Result.MessageFr, _nam);
                }
            }
            catch (System.Net.WebException ex)
            {
                // Only network failures are mapped here; the receive exception thrown above is not
                // a WebException and passes through unchanged.
                throw new WebServiceException();
            }            
        }

        public int Count
        {
            // The count read from the file, not the number of prescriptions the service returned.
            get { return _count; }
        }

        public WSPrescription[] Prescriptions
        {
            // Throws NullReferenceException if read before Receive has assigned _prescriptions.
            get { return _prescriptions.Prescriptions; }
        }

        public int PatientId
        {
            get { return _patientId; }
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string Nam
        {
            get { return _nam; }
        }

        /// <summary>
        /// Return the date as folder name : ex. '2010-03/'
        /// </summary>
        /// <returns></returns>
        public static string GetDateFolderName()
        {
            // Same month folder format as TransmissionFile: year-month plus a trailing backslash,
            // so a file name can be concatenated directly.
            return DateTime.Today.ToString("yyyy-MM") + "\\";
        }

        public static bool CheckExclusiveAccess(string filePath)
        {
            try
            {
                // Opening with FileShare.None fails while another handle is open, and every
                // failure, including a missing file, yields false.
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                fs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void MoveToSubmited()
        {         
            string receptionSubmitedPath = LocalStorage.Instance.ReceptionSubmitedLocation + GetDateFolderName();
            if (!Directory.Exists(receptionSubmitedPath))
            {
                Directory.CreateDirectory(receptionSubmitedPath);
            }
            string prescriptionSubmitedFile = receptionSubmitedPath + Path.GetFileName(_filePath);
            // An older file with this name in the month folder is deleted first, since File.Move
            // does not overwrite.
            if (File.Exists(prescriptionSubmitedFile))
            {
                File.Delete(prescriptionSubmitedFile);
            }
            File.Move(_filePath, prescriptionSubmitedFile);
        }
        #endregion

    }
}
