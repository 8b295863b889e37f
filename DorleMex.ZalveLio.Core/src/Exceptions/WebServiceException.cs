/*
 * Exception for a failed web service call. It logs an error whose category and event are chosen by
 * the caller, with the given message as the reference.
 */
using System;
using DorleMex.ZalveLio.Core.Log;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// WebServiceException
    /// </summary>
    public class WebServiceException : Exception
    {
        /// <summary>
        /// WebServiceException constructor
        /// </summary>
        public WebServiceException(LogCategory logCategory, LogEvent logEvent, string message)
        {
            ActivityLog.Append(LogStatus.Error, logCategory, logEvent, "Impossible de communiquer avec le WebService.", message);
        }
    }
}
