/*
 * Logs a transmission error with a fixed French send-failure message, the caller's event, nam and
 * transaction ID, and the file's base name; FilePath returns the full path. No cause is passed in,
 * and Message and InnerException keep their defaults.
 */
using System;
using System.IO;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;
using System.Web.Services.Protocols;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class WebServiceSubmitException : Exception
	{
		private string _filePath;
        public WebServiceSubmitException(string filePath, TransmissionFileEvent transmissionFileEvent, string nam, int transactionID)
        {
            _filePath = filePath;
            TransmissionActivityLog.Append(LogStatus.Error, transmissionFileEvent, "Erreur lors de l'envoi du fichier à TelviVex.", Path.GetFileName(_filePath), nam, transactionID);
        }

        public string FilePath()
        {
            return _filePath;
        }
	}
}
