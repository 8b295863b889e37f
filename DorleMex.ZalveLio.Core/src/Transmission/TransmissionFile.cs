/*
 * Represents one file waiting to be sent to the GMF service, built from its metadata, plus static
 * helpers for filtering and rejecting files. Submit renews an expired password and then hands the
 * metadata and configuration to the Transmitter subclass that matches the request type. It returns
 * true on completion, and it turns every exception into false, logging all of them except web
 * service failures. Reject moves a bad file to the rejected folder and logs it.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Password;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class TransmissionFile
    {
        private TransmissionFileMetadata _metadata;

        public TransmissionFile(string filePath)
        {
            _metadata = new TransmissionFileMetadata(filePath);
        }

        public TransmissionFileMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        public static bool CheckExclusiveAccess(string filePath)
        {
            try
            {
                // FileShare.None fails while another handle holds the file open; any exception,
                // including a missing file, yields false.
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
            string fileName = Path.GetFileName(filePath);
            Regex rgx = new Regex(Constants.TransmissionFileRegex, RegexOptions.IgnoreCase);
            return rgx.IsMatch(fileName);
        }

        public static void Reject(string filePath)
        {
            // The rejected copy keeps its file name. An older rejected file with that name is
            // deleted first, because File.Move does not replace an existing destination.
            string rejectedFileDest = Path.Combine(LocalStorage.Instance.RejectedLocation, Path.GetFileName(filePath));
            if (File.Exists(rejectedFileDest))
            {
                File.Delete(rejectedFileDest);
            }
            File.Move(filePath, rejectedFileDest);
            ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, LogEvent.Unknown, "Fichier rejeté.", filePath);
        }

        /// <summary>
        /// Transmit a file to GMF
        /// </summary>
        /// <returns>A boolean indicating if the transmission was successfull.</returns>
        public bool Submit()
        {
            try
            {
                if (PasswordUpdater.Expired)
                {
                    // This runs before the configuration is read below, and a failure here is
                    // caught the same way as a transmission failure.
                    PasswordUpdater.Update();
                }

                ConfigurationFileManager cfm = new ConfigurationFileManager();
                ConfigurationFile config = cfm.ConfigurationFile;

                Transmitter transmitter;
                switch (_metadata.Request)
                {
                    case TransmissionFileRequest.Registration:
                        transmitter = new RegistrationTransmitter(_metadata, config);
                        break;
                    case TransmissionFileRequest.Update:
                        transmitter = new UpdateTransmitter(_metadata, config);
                        break;
                    case TransmissionFileRequest.Unregistration:
                        transmitter = new UnregistrationTransmitter(_metadata, config);
                        break;
                    default:
                        // An unknown request type lands in the general catch below, where it is
                        // logged and gives false.
                        throw new Exception();
                }

                transmitter.Submit();
                // True means only that the transmitter's Submit returned without throwing.
                return true;
            }
            catch (WebServiceException)
            {
                // Timeout or unreachable service (maintenance).
                return false;
            }
            catch (Exception ex)
            {
                ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, LogEvent.Unknown, "Erreur de transmission: " + ex.Message, "");
                return false;
            }
        }
    }
}
