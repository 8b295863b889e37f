/*
 * Reacts to a transmission's feedback. Only the existing-preregistration error code leads to
 * cancelling the patient's registration, and every other code is ignored.
 */
namespace DorleMex.ZalveLio.Core.Transmission
{
    public static class FeedbackErrorHandler
    {
        public static void HandleExceptions(TransmissionFileMetadata metadata, TransmissionFeedback feedback)
        {
            switch (feedback.Code)
            {
                case Constants.ExistingPreregistrationErrorCode:
                    RegistrationCanceller cp = new RegistrationCanceller(metadata.PatientInfo);
                    cp.Cancel();
                    break;
            }
        }
    }
}
