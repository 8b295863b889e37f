/*
 * Logs a fixed French structure-error message for a transmitted file to the transmission log,
 * passing the caller's event, the file's base name, an empty nam and transaction ID 0.
 */
using System;
using System.IO;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;

namespace DorleMex.TelviVex.Core.Exceptions
{
    public class TransmissionFileStructureException : Exception
    {
        public TransmissionFileStructureException(string FileName, TransmissionFileEvent transmissionFileEvent)
        {
            TransmissionActivityLog.Append(LogStatus.Error, transmissionFileEvent, "Erreur de structure à l'intérieur du fichier.", Path.GetFileName(FileName), "",0);
        }
    }
}
