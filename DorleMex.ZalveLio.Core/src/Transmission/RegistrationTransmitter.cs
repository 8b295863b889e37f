using System.Net;
using System.IO;
using System.Xml;

using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;


namespace DorleMex.ZalveLio.Core.Transmission
{
	public class RegistrationTransmitter : Transmitter
	{
		public RegistrationTransmitter(TransmissionFileMetadata metadata, ConfigurationFile config) : base(metadata, config)
		{
		}


		protected override XmlNode CreateAnswerNode(XmlDocument xmlDoc)
		{
			// Create a node element and analyze its children. The root node must point to
			// the "aqt" node since the OPHRP appends the "rep" node to the targeted node (the one
			// containing the question).
			XmlElement aqt = xmlDoc.DocumentElement;
			// The answer node is created without a namespace.
			XmlNode rep = xmlDoc.CreateNode(XmlNodeType.Element, "rep", null);
			aqt.AppendChild(rep);

			return rep;
		}


		public override void Submit()
		{
			string feedback = string.Empty;

			try
			{
				// Create web service, add credentials and ask for registration
				InscrPersAssuGmf service = new InscrPersAssuGmf();
				service.Credentials = new NetworkCredential(_config.MachineID, _config.MachinePwd);

				// Transmit question
				using (MemoryStream ms = new MemoryStream())
				{
					RemoveMetadataNode(ms);
					// The stream must be attached before the call and stays open only for the
					// call's duration.
					AttachMemoryStream(service.RequestSoapContext, ms);
					service.InscrirePersAssuGmf(_config.UserID, ref feedback);
				}

				// Generate feedback from answer
				TransmissionFeedback fb = new TransmissionFeedback(feedback);

				// Evaluate result
				switch (fb.Result)
				{
					case FeedbackResult.QuestionAsked:
						_askedQuestion = fb.Code;
						ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Registration,
							"Interrogation d'une question (" + _askedQuestion + ").", _metadata.FileName);
						// Resubmits the same file after storing the question code, so this nesting
						// continues for as long as the service keeps answering with a question.
						Submit();
						break;

					case FeedbackResult.Error:
						ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Registration, 
							"Inscription refusée (" + fb.Code + ").", _metadata.FileName + ": " + fb.Description);
						// Tracking is saved before the error handler runs and before the file is
						// rejected.
						TrackingFile.Save(_metadata, fb, _config.RepositoryPath);
						FeedbackErrorHandler.HandleExceptions(_metadata, fb);
						TransmissionFile.Reject(_metadata.FilePath);
						break;

					case FeedbackResult.Success:
						ActivityLog.Append(LogStatus.Information, LogCategory.Transmission, LogEvent.Registration,
							"Inscription acceptée.", _metadata.FileName);
						RegistrationConfirmer confirmer = new RegistrationConfirmer(_metadata.PatientInfo);
						TransmissionFeedback confirmFb = confirmer.Confirm();
						// Tracking is saved from the confirmation's feedback, not from the
						// registration feedback; a refused confirmation cancels the enrolment, so
						// the file is rejected.
						TrackingFile.Save(_metadata, confirmFb, _config.RepositoryPath);
						if (confirmFb.Result == FeedbackResult.Success)
						{
							MoveToSubmited();
						}
						else
						{
							TransmissionFile.Reject(_metadata.FilePath);
						}
						break;
				}
			}
			catch (WebException ex)
			{
				// Only WebException is wrapped; any other exception passes through unchanged.
				throw new WebServiceException(LogCategory.Transmission, LogEvent.Registration, ex.Message);
			}
		}
	}
}
