/*
 * Logs to the system log, when constructed, a fixed French message that the patient source folder
 * is missing or not configured.
 */
using System;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
    public class TransmissionSourcePathMissingException : Exception
    {
        public TransmissionSourcePathMissingException()
        {
            SystemActivityLog.Append(LogStatus.Error, "Le dossier source des patients est introuvable ou non configuré.");
        }
    }
}
