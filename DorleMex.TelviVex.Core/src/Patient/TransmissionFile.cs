/*
 * Turns one patient XML file from the source folder into a single web-service patient record and
 * sends it. The constructor parses the whole file at once, so a TransmissionFile exists only for a
 * file whose root has an Evenement attribute and whose Patient child has an ID. Any parse failure
 * surfaces as TransmissionFileStructureException. Submit reserves a new transaction number in the
 * configuration file, posts the record, logs the outcome and, on success, moves the file into the
 * submitted month folder. GetDateFolderName and CheckExclusiveAccess are static helpers that the
 * list and watcher classes also use.
 */
using System;
using System.IO;
using System.Xml;
using DorleMex.TelviVex.Core.TelviVex.Exchanger;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;

namespace DorleMex.TelviVex.Core.Patient
{
    /// <summary>
    /// TransmissionFile
    /// </summary>
    public class TransmissionFile
    {

        #region Attributes

        /// <summary>
        /// Record built by the constructor and sent as the only element of the batch in Submit; its
        /// nam also tags the log entry and the submit exception.
        /// </summary>
        private WSPatient2 _patient;    
        private string _filePath;
        /// <summary>
        /// Set from the root Evenement attribute. It keeps the enum's default value when the
        /// attribute holds an unlisted word or when parsing fails before the switch, and whatever
        /// value it has is what the structure exception carries.
        /// </summary>
        private TransmissionFileEvent _transmissionFileEvent;

        #endregion

        #region Construction

        public TransmissionFile(string filePath)
        {
            try
            {              
                _filePath = filePath;
                XmlDocument xmlDoc = new XmlDocument();
                // Load throws for a missing or malformed file; the catch below turns that, like
                // any other failure here, into the structure exception.
                xmlDoc.Load(filePath);
                _patient = new WSPatient2();
                XmlElement xml = xmlDoc.DocumentElement;
                // SelectSingleNode returns null when the root has no Patient child, so the first
                // attribute read on patientNode throws and the file is treated as malformed.
                XmlNode patientNode = xml.SelectSingleNode("Patient");
                // A missing Evenement attribute makes the indexer return null and the Value read
                // throw, which also ends in the structure exception.
                switch (xml.Attributes["Evenement"].Value)
                {
                    case "Edit":
                        _transmissionFileEvent = TransmissionFileEvent.Update;
                        break;
                    case "Insert":
                        _transmissionFileEvent = TransmissionFileEvent.Insert;
                        break;
                    case "Delete":
                        _transmissionFileEvent = TransmissionFileEvent.Delete;
                        break;
                    default:
                        break;
                }               
                // Only the exact value Delete sets the flag to 1; Edit, Insert and any unknown
                // value give 0.
                _patient.delete = (xml.Attributes["Evenement"].Value == "Delete") ? 1 : 0;
                _patient.mergeid = string.Empty;
                // ID is the one required patient attribute; each field below is copied only when
                // its attribute is present and otherwise keeps whatever WSPatient2 starts with.
                _patient.patientid = patientNode.Attributes["ID"].Value;
                if (patientNode.Attributes["Dossier"] != null)
                {
                    _patient.dossier = patientNode.Attributes["Dossier"].Value;
                }
                if (patientNode.Attributes["Nom"] != null)
                {
                    _patient.lastname = patientNode.Attributes["Nom"].Value;
                }
                if (patientNode.Attributes["Prenom"] != null)
                {
                    _patient.firstname = patientNode.Attributes["Prenom"].Value;
                }
                if (patientNode.Attributes["Sexe"] != null)
                {
                    _patient.gender = patientNode.Attributes["Sexe"].Value;
                }
                if (patientNode.Attributes["Naissance"] != null)
                {
                    _patient.birthday = patientNode.Attributes["Naissance"].Value;
                }
                if (patientNode.Attributes["Adresse"] != null)
                {
                    _patient.address = patientNode.Attributes["Adresse"].Value;
                }
                if (patientNode.Attributes["Ville"] != null)
                {
                    _patient.city = patientNode.Attributes["Ville"].Value;
                }
                if (patientNode.Attributes["Postal"] != null)
                {
                    _patient.postalcode = patientNode.Attributes["Postal"].Value;
                }
                if (patientNode.Attributes["Telres"] != null)
                {
                    _patient.homephone = patientNode.Attributes["Telres"].Value;
                }
                if (patientNode.Attributes["Telbur"] != null)
                {
                    _patient.workphone = patientNode.Attributes["Telbur"].Value;
                }
                // Nam takes priority over HCNumber: with Nam="A" and HCNumber="B" the record gets
                // A, and HCNumber is read only when Nam is absent. Expiration and HCExpiration
                // follow the same rule.
                if (patientNode.Attributes["Nam"] != null)
                {
                    _patient.nam = patientNode.Attributes["Nam"].Value;
                }
                else if (patientNode.Attributes["HCNumber"] != null)
                {
                    _patient.nam = patientNode.Attributes["HCNumber"].Value;
                }
                if (patientNode.Attributes["Expiration"] != null)
                {
                    _patient.namexpiration = patientNode.Attributes["Expiration"].Value;
                }
                else if (patientNode.Attributes["HCExpiration"] != null)
                {
                    _patient.namexpiration = patientNode.Attributes["HCExpiration"].Value;
                }
            }
            catch
            {
                // Wraps every failure above, including null references from missing nodes, into
                // one exception type, which is the type the list and watcher classes catch to
                // reject the file.
                throw new TransmissionFileStructureException(_filePath, _transmissionFileEvent);
            }
        }

        /// <summary>
        /// The batch call takes an array, so the single record is wrapped in a one-element array.
        /// </summary>
        private WSPatient2[] ConvertPatientToArray()
        {
            WSPatient2[] patientArray = new WSPatient2[1];
            patientArray[0] = _patient;
            return patientArray;
        }

        #endregion

        #region Public Methodes

        public void Submit()
        {
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();         
            // The counter is incremented and saved before the web call, so each attempt uses up a
            // new ID even when the call returns false or throws.
            configurationFileManager.ConfigurationFile.LastTransactionID += 1;
            configurationFileManager.Serialize();
            try
            {
                PMISBridge pmisBridge = new PMISBridge();
                Transaction transaction = new Transaction();
                transaction.transactionid = configurationFileManager.ConfigurationFile.LastTransactionID;
                transaction.engine = "DorleMexEngine";
                transaction.sender = "DorleMex";
                transaction.version = "1.0";
                // A false result becomes WebServiceSubmitException below; a network failure
                // instead throws WebException, which the outer catch turns into
                // WebServiceException.
                bool success = pmisBridge.SetPatientBatch2(transaction, ConvertPatientToArray(), configurationFileManager.ConfigurationFile.UserName, configurationFileManager.ConfigurationFile.Password);
                if (success)
                {
                    TransmissionActivityLog.Append(LogStatus.Information, _transmissionFileEvent, "Le fichier a été envoyé avec succès.", Path.GetFileName(_filePath), _patient.nam, transaction.transactionid);
                    // The location and the month folder are joined by plain concatenation, so the
                    // location string must already end in a separator for the month folder to sit
                    // inside it.
                    string transmissionSubmitedPath = LocalStorage.Instance.TransmissionSubmitedLocation + TransmissionFile.GetDateFolderName();
                    if (!Directory.Exists(transmissionSubmitedPath))
                    {
                        Directory.CreateDirectory(transmissionSubmitedPath);
                    }
                    string transmissionSubmitedFile = transmissionSubmitedPath + Path.GetFileName(_filePath);
                    // File.Move fails when the target exists, so an earlier file with the same
                    // name in this month's folder is deleted and replaced.
                    if (File.Exists(transmissionSubmitedFile))
                    {
                        File.Delete(transmissionSubmitedFile);
                    }
                    File.Move(_filePath, transmissionSubmitedFile);
                }
                else
                {
                    // This is not a WebException, so it passes the catch below unchanged.
                    throw new WebServiceSubmitException(_filePath, _transmissionFileEvent, _patient.nam, transaction.transactionid);
                }
            }
            catch (System.Net.WebException ex)
            {
                throw new WebServiceException();
            }                 
        }
     
        /// <summary>
        /// Return the date as folder name : ex. '2010-03/'
        /// </summary>
        /// <returns></returns>
        public static string GetDateFolderName()
        {
            // Year and month followed by a backslash, so a file name can be appended directly to
            // build a path inside the month folder.
            return DateTime.Today.ToString("yyyy-MM") + "\\";
        }

        public static bool CheckExclusiveAccess(string filePath)
        {
            try
            {
                // FileShare.None makes the open fail while any other handle on the file is open,
                // for example while its writer is still copying it. A missing file also fails, and
                // every failure returns false.
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                fs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

    }
}
