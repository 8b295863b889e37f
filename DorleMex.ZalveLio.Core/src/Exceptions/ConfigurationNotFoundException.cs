/*
 * Exception for a configuration file that cannot be found. Building it writes a system error entry
 * to the activity log, with the file path as reference.
 */
using System;
using DorleMex.ZalveLio.Core.Log;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// ConfigurationNotFoundException
    /// </summary>
    public class ConfigurationNotFoundException : Exception
    {
        /// <summary>
        /// ConfigurationNotFoundException constructor
        /// </summary>
        public ConfigurationNotFoundException(string configurationFilePath)
        {
            // The base constructor gets no message, so the path appears only in the log entry.
            ActivityLog.Append(LogStatus.Error, LogCategory.System, LogEvent.Unknown, "Fichier de configuration introuvable.", configurationFilePath);
        }
    }
}
