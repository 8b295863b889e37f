/*
 * Ends a patient's registration through the InscrPersAssuGmf SOAP service and acts on the reply.
 * Submit picks the service overload by whether a Nam is present, and the answer string it gets
 * back is parsed into a TransmissionFeedback. That feedback is logged, tracking data is saved, and
 * the file is either rejected or moved to submitted. Network failures are rethrown as
 * WebServiceException.
 */
using System.Web.Services.Protocols;
using System.Xml;

using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class UnregistrationTransmitter : Transmitter
    {
        #region " Constructors "

        public UnregistrationTransmitter(TransmissionFileMetadata metadata, ConfigurationFile config)
            : base(metadata, config)
        {

        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Returns null, so this transmitter supplies no answer element.
        /// </summary>
        protected override XmlNode CreateAnswerNode(XmlDocument xmlDoc)
        {
            return null;
        }

        public override void Submit()
        {
            // The service fills this through the ref parameter; it stays empty if the call does
            // not set it.
            string answer = string.Empty;

            try
            {
                InscrPersAssuGmf soap = new InscrPersAssuGmf();
                soap.Credentials = new System.Net.NetworkCredential(_config.MachineID, _config.MachinePwd);

                // A null Nam also takes this branch, since null is not equal to string.Empty. Only
                // an empty Nam falls back to identifying the patient by first name and ParentNam.
                if (_metadata.PatientInfo.Nam != string.Empty)
                {
                    soap.DesinscrirePersAssuGmf(_config.NoGMF, _config.UserID, _metadata.PatientInfo.Nam, _metadata.UnregistrationInfo.Reason, _metadata.UnregistrationInfo.EndDate, ref answer);
                }
                else
                {
                    soap.DesinscrirePersAssuGmf(_config.NoGMF, _config.UserID, _metadata.PatientInfo.FirstName, _metadata.PatientInfo.ParentNam, _metadata.UnregistrationInfo.Reason, _metadata.UnregistrationInfo.EndDate, ref answer);
                }

                TransmissionFeedback feedback = new TransmissionFeedback(answer);
                // Results other than Error and Success, such as QuestionAsked, match no case, so
                // nothing is logged and the file stays where it is.
                switch (feedback.Result)
                {
                    case FeedbackResult.Error:
                        ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Unregistration, "Désinscription refusée (" + feedback.Code + ").", _metadata.FileName + ": " + feedback.Description);
                        // Tracking data is saved before the file is rejected, just as it is saved
                        // before the move on success.
                        TrackingFile.Save(_metadata, feedback, _config.RepositoryPath);
                        TransmissionFile.Reject(_metadata.FilePath);
                        break;

                    case FeedbackResult.Success:
                        ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Unregistration, "Désinscription acceptée.", _metadata.FileName);
                        TrackingFile.Save(_metadata, feedback, _config.RepositoryPath);
                        MoveToSubmited();
                        break;
                }
            }
            catch (System.Net.WebException ex)
            {
                // Only WebException is converted here; any other exception raised by the call
                // passes through unchanged.
                throw new WebServiceException(LogCategory.Transmission, LogEvent.Unregistration, ex.Message);
            }
        }

        #endregion
    }
}
