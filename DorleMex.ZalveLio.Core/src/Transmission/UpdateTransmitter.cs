/*
 * Sends an update to a patient's registration through the InscrPersAssuGmf SOAP service, with a
 * memory stream prepared by RemoveMetadataNode attached to the request. The reply is parsed into a
 * TransmissionFeedback. When the service asks a question, its code is kept in _askedQuestion and
 * the whole submission runs again; an error or a success is logged, tracked, and the file rejected
 * or moved to submitted. CreateAnswerNode adds an empty rep element to a modif_inscr_gmf document
 * and returns it to the caller.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;

using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class UpdateTransmitter : Transmitter
    {
        #region " Constructors "

        public UpdateTransmitter(TransmissionFileMetadata metadata, ConfigurationFile config)
            : base(metadata, config)
        {

        }

        #endregion

        #region " Methods "

        protected override XmlNode CreateAnswerNode(XmlDocument xmlDoc)
        {
            // The path is relative to the document node, so it matches only a root element named
            // modif_inscr_gmf; any other root yields null and the next lines throw.
            XmlNode trans = xmlDoc.SelectSingleNode("modif_inscr_gmf");
            XmlNode xmlAnswer = xmlDoc.CreateNode(XmlNodeType.Element, "rep", null);
            // The new element is appended to the root's first child, not to the root itself; a
            // root with no children leaves FirstChild null.
            trans.FirstChild.AppendChild(xmlAnswer);

            return xmlAnswer;
        }

        public override void Submit()
        {
            string answer = string.Empty;

            try
            {
                InscrPersAssuGmf soap = new InscrPersAssuGmf();
                soap.Credentials = new System.Net.NetworkCredential(_config.MachineID, _config.MachinePwd);

                // Both service calls run inside this block, so the stream is still open when the
                // request is sent. RemoveMetadataNode receives it before AttachMemoryStream does.
                using (MemoryStream stream = new MemoryStream())
                {
                    RemoveMetadataNode(stream);
                    AttachMemoryStream(soap.RequestSoapContext, stream);

                    // A null Nam also takes this branch; only an empty Nam switches to first name
                    // plus ParentNam.
                    if (_metadata.PatientInfo.Nam != string.Empty)
                    {
                        soap.ModifierInscriptionPersAssuGmf(_config.NoGMF, _config.UserID, _metadata.PatientInfo.Nam, _metadata.UpdateInfo.Type, ref answer);
                    }
                    else
                    {
                        soap.ModifierInscriptionPersAssuGmf(_config.NoGMF, _config.UserID, _metadata.PatientInfo.FirstName, _metadata.PatientInfo.ParentNam, _metadata.UpdateInfo.Type, ref answer);
                    }
                }

                TransmissionFeedback feedback = new TransmissionFeedback(answer);
                switch (feedback.Result)
                {
                    case FeedbackResult.QuestionAsked:
                        // The code is stored in the field before resubmitting so the repeated call
                        // can see it. Each further question nests another Submit call inside this
                        // one.
                        _askedQuestion = feedback.Code;
                        ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Update, "Interrogation d'une question (" + _askedQuestion + ").", _metadata.FileName);
                        this.Submit();
                        break;

                    case FeedbackResult.Error:
                        ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Update, "Modification refusée (" + feedback.Code + ").", _metadata.FileName + ": " + feedback.Description);
                        // Tracking data is saved before the file is rejected or moved, in both
                        // outcomes.
                        TrackingFile.Save(_metadata, feedback, _config.RepositoryPath);
                        TransmissionFile.Reject(_metadata.FilePath);
                        break;

                    case FeedbackResult.Success:
                        ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Update, "Modification acceptée.", _metadata.FileName);
                        TrackingFile.Save(_metadata, feedback, _config.RepositoryPath);
                        MoveToSubmited();
                        break;
                }
            }
            catch (System.Net.WebException ex)
            {
                // A WebException raised in a nested Submit is already converted there, so the
                // WebServiceException passes up through the outer calls unchanged.
                throw new WebServiceException(LogCategory.Transmission, LogEvent.Update, ex.Message);
            }
        }

        #endregion
    }
}
