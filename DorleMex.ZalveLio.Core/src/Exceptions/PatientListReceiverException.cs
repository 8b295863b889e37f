/*
 * Exception for failing to get the patient list. Its constructor logs a Synchronization error
 * under the Reception event, with the caller's message as the reference.
 */
using System;
using DorleMex.ZalveLio.Core.Log;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// PatientListReceiverException
    /// </summary>
    public class PatientListReceiverException : Exception
    {
        /// <summary>
        /// PatientListReceiverException constructor
        /// </summary>
        public PatientListReceiverException(string errorMsg)
        {
            ActivityLog.Append(LogStatus.Error , LogCategory.Synchronization, LogEvent.Reception, "Impossible d'obtenir la clientèle du GMF.", errorMsg);
        }
    }
}
