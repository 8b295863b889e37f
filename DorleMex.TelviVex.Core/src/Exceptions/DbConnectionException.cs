/*
 * Logs a database connection failure to the system log when constructed, stripping line breaks so
 * the detail stays on one line.
 */
using System;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class DbConnectionException : Exception
	{
		public DbConnectionException(string detail)
		{
            detail = detail.Replace("\n", "");
            detail = detail.Replace("\r", "");
            SystemActivityLog.Append(LogStatus.Error, detail);
		}
	}
}
