/*
 * Exception for incomplete configuration. Building it records a system error in the activity log
 * with an empty reference, because no file or detail is passed in.
 */
using System;
using DorleMex.ZalveLio.Core.Log;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// MissingConfigurationException
    /// </summary>
    public class MissingConfigurationException : Exception
    {
        /// <summary>
        /// MissingConfigurationException constructor
        /// </summary>
        public MissingConfigurationException()
        {
            ActivityLog.Append(LogStatus.Error, LogCategory.System, LogEvent.Unknown, "Configuration incomplète.", String.Empty);
        }
    }
}
