/*
 * Logs to the system log, when constructed, a fixed French message that the prescription source
 * folder is missing or not configured.
 */
using System;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class ReceptionSourcePathMissingException : Exception
	{
        public ReceptionSourcePathMissingException()
        {
            SystemActivityLog.Append(LogStatus.Error, "Le dossier source des prescriptions est introuvable ou non configuré.");
        }
	}
}
