/*
 * Cancels a patient's GMF registration through the web service and logs whether it was accepted or
 * refused. Cancel uses the NAM form of the call when Nam is not the empty string. Otherwise it
 * uses the first-name-plus-parent-NAM form, and if neither is available it throws a bare
 * Exception. The service response is parsed by TransmissionFeedback.
 */
using System;
using System.Net;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class RegistrationCanceller
    {
        private PatientInfo _patientInfo;

        public RegistrationCanceller(PatientInfo patientInfo)
        {
            _patientInfo = patientInfo;
        }

        public void Cancel()
        {
            ConfigurationFileManager cfm = new ConfigurationFileManager();
            ConfigurationFile cf = cfm.ConfigurationFile;
            string response = string.Empty;
            InscrPersAssuGmf client = new InscrPersAssuGmf();
            client.Credentials = new NetworkCredential(cf.MachineID, cf.MachinePwd);

            if (_patientInfo.Nam != string.Empty)
            {
                client.AnnulerInscriptionPersAssuGmf(cf.NoGMF, cf.UserID, _patientInfo.Nam, ref response);
                // An empty response parses as success; otherwise the code and description taken
                // from the message go into the refusal log entry.
                TransmissionFeedback feedback = new TransmissionFeedback(response);
                if (feedback.Result == FeedbackResult.Success)
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Cancellation, "Annulation d'inscription acceptée.", _patientInfo.Nam);
                }
                else
                {
                    // Refusals are logged at Information level, and Cancel returns nothing, so a
                    // caller cannot tell acceptance from refusal.
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Cancellation, "Annulation d'inscription refusée (" + feedback.Code + ").", _patientInfo.Nam + ": " + feedback.Description);
                }
            }
            else if (_patientInfo.FirstName != string.Empty && _patientInfo.ParentNam != string.Empty)
            {
                // In this branch Nam is empty, so the log entries use the parent NAM as their
                // reference.
                client.AnnulerInscriptionPersAssuGmf(cf.NoGMF, cf.UserID, _patientInfo.FirstName, _patientInfo.ParentNam, ref response);
                TransmissionFeedback feedback = new TransmissionFeedback(response);
                if (feedback.Result == FeedbackResult.Success)
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Cancellation, "Annulation d'inscription acceptée.", _patientInfo.ParentNam);
                }
                else
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Cancellation, "Annulation d'inscription refusée (" + feedback.Code + ").", _patientInfo.ParentNam + ": " + feedback.Description);
                }
            }
            else
            {
                // Reached when Nam is empty and either the first name or the parent NAM is empty
                // too; the exception carries no message.
                throw new Exception();
            }
        }
    }
}
