/*
 * Confirms a patient's GMF registration and returns the parsed feedback. Confirm chooses between
 * the NAM form and the first-name-plus-parent-NAM form of the call, as RegistrationCanceller does.
 * It logs the outcome, and on any result other than success it cancels the registration through
 * RegistrationCanceller before returning the feedback.
 */
using System;
using System.Net;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class RegistrationConfirmer
    {
        private PatientInfo _patientInfo;

        public RegistrationConfirmer(PatientInfo patientInfo)
        {
            _patientInfo = patientInfo;
        }

        public TransmissionFeedback Confirm()
        {
            ConfigurationFileManager cfm = new ConfigurationFileManager();
            ConfigurationFile cf = cfm.ConfigurationFile;
            string response = string.Empty;
            InscrPersAssuGmf client = new InscrPersAssuGmf();
            client.Credentials = new NetworkCredential(cf.MachineID, cf.MachinePwd);

            if (_patientInfo.Nam != string.Empty)
            {
                client.ConfirmerInscriptionPersAssuGmf(cf.NoGMF, cf.UserID, _patientInfo.Nam, ref response);
                TransmissionFeedback feedback = new TransmissionFeedback(response);
                // Any result other than success counts as a refusal here and leads to
                // cancellation, including a question asked by the service.
                if (feedback.Result == FeedbackResult.Success)
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Confirmation, "Confirmation d'inscription acceptée.", _patientInfo.Nam);
                }
                else
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Confirmation, "Confirmation d'inscription refusée (" + feedback.Code + ").", _patientInfo.Nam + ": " + feedback.Description);
                    RegistrationCanceller cp = new RegistrationCanceller(_patientInfo);
                    // Cancel makes its own service call; if it throws, the exception leaves
                    // Confirm and no feedback is returned.
                    cp.Cancel();
                }
                // The feedback is returned whether the confirmation was accepted or refused, so
                // the caller still sees the code after a cancellation.
                return feedback;
            }
            else if (_patientInfo.FirstName != string.Empty && _patientInfo.ParentNam != string.Empty)
            {
                // With Nam empty, the log entries in this branch use the parent NAM as their
                // reference.
                client.ConfirmerInscriptionPersAssuGmf(cf.NoGMF, cf.UserID, _patientInfo.FirstName, _patientInfo.ParentNam, ref response);
                TransmissionFeedback feedback = new TransmissionFeedback(response);
                if (feedback.Result == FeedbackResult.Success)
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Confirmation, "Confirmation d'inscription acceptée.", _patientInfo.ParentNam);
                }
                else
                {
                    ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Confirmation, "Confirmation d'inscription refusée (" + feedback.Code + ").", _patientInfo.ParentNam + ": " + feedback.Description);
                    RegistrationCanceller cp = new RegistrationCanceller(_patientInfo);
                    cp.Cancel();
                }
                return feedback;
            }
            else
            {
                // Same rule as in the cancellation: this is reached when Nam is empty and either
                // the first name or the parent NAM is empty, and the exception has no message.
                throw new System.Exception();
            }
        }
    }
}
