/*
 * Logs a reception error with the caller's detail as given, without the line-break stripping
 * DbSqlException does, plus the file's base name; FilePath returns the full path.
 */
using System;
using System.IO;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class WebServiceReceiveException : Exception
	{
		private string _filePath;

        public WebServiceReceiveException(string filePath, string detail, string nam)
        {
            _filePath = filePath;
            ReceptionActivityLog.Append(LogStatus.Error, 0, detail, Path.GetFileName(_filePath), nam);
        }

        public string FilePath()
        {
            return _filePath;
        }
	}
}
