/*
 * Exception for a failed machine password renewal. Its constructor logs a Password category error
 * with the caller's event and message as the reference.
 */
using System;
using DorleMex.ZalveLio.Core.Log;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// PasswordUpdaterException
    /// </summary>
    public class PasswordUpdaterException : Exception
    {
        public PasswordUpdaterException(LogEvent logEvent, string errorMsg)
        {
            ActivityLog.Append(LogStatus.Error, LogCategory.Password, logEvent, "Impossible de renouveler l'identifiant machine.", errorMsg);
        }
    }
}
