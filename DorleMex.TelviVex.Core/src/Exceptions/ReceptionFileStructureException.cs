/*
 * Logs a fixed French structure-error message for a received file to the reception log, with count
 * 0, the file's base name and an empty nam.
 */
using System;
using System.IO;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class ReceptionFileStructureException : Exception
	{
        public ReceptionFileStructureException(string fileName)
        {
            ReceptionActivityLog.Append(LogStatus.Error, 0, "Erreur de structure à l'intérieur du fichier.", Path.GetFileName(fileName),"");
        }
	}
}
