/*
 * Logs a SQL failure to the reception log when constructed, with line breaks stripped, a count of
 * 0 and the file's base name, while FilePath returns the full path.
 */
using System;
using System.IO;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
	public class DbSqlException : Exception
	{
		private string _filePath;
       
        public DbSqlException(string filePath, string detail,string nam)
        {
            _filePath = filePath;
            detail = detail.Replace("\n", "");
            detail = detail.Replace("\r", "");
            ReceptionActivityLog.Append(LogStatus.Error, 0, detail, Path.GetFileName(_filePath),nam);
        }

        public string FilePath()
        {
            return _filePath;
        }

	}
}
