/*
 * Logs a fixed system-log error when constructed, saying the connection to TelviVex could not be
 * made.
 */
using System;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class WebServiceException : Exception
	{
        public WebServiceException()
        {
            SystemActivityLog.Append(LogStatus.Error, "Impossible de se connecter à TelviVex.");
        }
	}
}
