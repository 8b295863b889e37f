/*
 * Checks the parts of the transmission core that parse and record files: server feedback XML,
 * metadata read from a transmission file's name and content, tracking files, the activity log and
 * password expiry. Most tests write their inputs with WriteTransmissionFile into a fresh folder.
 * There, the root element chooses the request type and the file name supplies a date, a sequence
 * number and a letter. The feedback and metadata objects built here also go into
 * TrackingFile.Save, to check that a save can be loaded back.
 */
using System;
using System.IO;
using System.Linq;
using DorleMex.ZalveLio.Core;
using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Password;
using DorleMex.ZalveLio.Core.Transmission;
using Xunit;

namespace BackEnd.Tests
{
    public class ZalveLioCoreTests
    {
        /// <summary>
        /// The root element sets the request: aqt is read as Registration, modif_inscr_gmf as
        /// Update and desinscr as Unregistration. extraMetadata goes inside metadata after
        /// patient_info, and patientInfo replaces the patient_info attributes, which the refusal
        /// test uses to blank the nam.
        /// </summary>
        internal static string WriteTransmissionFile(string folder, string fileName, string root, string extraMetadata, string patientInfo = "id=\"12\" nam=\"TREM12345678\" firstname=\"Marie\" lastname=\"Tremblay\" parent_nam=\"\"")
        {
            string path = Path.Combine(folder, fileName);
            File.WriteAllText(path, "<" + root + "><metadata version=\"1.0\"><patient_info " + patientInfo + " />" + extraMetadata
                + "</metadata><trans><nam>TREM12345678</nam></trans></" + root + ">");
            return path;
        }

        [Fact]
        public void FeedbackReadsSuccessQuestionAndError()
        {
            // An empty response counts as success.
            Assert.Equal(FeedbackResult.Success, new TransmissionFeedback(string.Empty).Result);

            TransmissionFeedback question = new TransmissionFeedback("<RETOUR><MESSAGE><IDENTIFIANT>Question</IDENTIFIANT><CONTENU>GM-0042 : Inscrit ailleurs ?</CONTENU></MESSAGE></RETOUR>");
            Assert.Equal(FeedbackResult.QuestionAsked, question.Result);
            // Code is the digits after "GM-" in CONTENU, kept as a string, so GM-0042 gives "0042"
            // with its zeros.
            Assert.Equal("0042", question.Code);

            TransmissionFeedback error = new TransmissionFeedback("<RETOUR><MESSAGE><IDENTIFIANT>Erreur</IDENTIFIANT><CONTENU>GM-0012 : Déjà inscrit</CONTENU></MESSAGE></RETOUR>");
            Assert.Equal(FeedbackResult.Error, error.Result);
            Assert.Equal("0012", error.Code);
            // Description is the text after " : " in CONTENU.
            Assert.Equal("Déjà inscrit", error.Description);
        }

        [Fact]
        public void MetadataReadsEachRequestType()
        {
            string folder = TestData.NewFolder();

            // The eight leading digits of the name become CreationDate, and the six after the
            // first underscore become SequenceNumber, so 000001 gives 1.
            TransmissionFileMetadata registration = new TransmissionFileMetadata(WriteTransmissionFile(folder, "20241215_000001_A.xml", "aqt", ""));
            Assert.Equal(TransmissionFileRequest.Registration, registration.Request);
            Assert.Equal(new DateTime(2024, 12, 15), registration.CreationDate);
            Assert.Equal(1, registration.SequenceNumber);
            // PatientInfo.ID is the numeric id attribute, 12, and Nam is read as written.
            Assert.Equal(12, registration.PatientInfo.ID);
            Assert.Equal("TREM12345678", registration.PatientInfo.Nam);

            TransmissionFileMetadata update = new TransmissionFileMetadata(WriteTransmissionFile(folder, "20241215_000002_M.xml", "modif_inscr_gmf", "<update_info type=\"3\" />"));
            Assert.Equal(TransmissionFileRequest.Update, update.Request);
            // UpdateInfo.Type keeps the type attribute as the string "3".
            Assert.Equal("3", update.UpdateInfo.Type);

            TransmissionFileMetadata unregistration = new TransmissionFileMetadata(WriteTransmissionFile(folder, "20241215_000003_S.xml", "desinscr", "<unregistration_info reason=\"DECES\" end_date=\"2024-12-01\" />"));
            Assert.Equal(TransmissionFileRequest.Unregistration, unregistration.Request);
            Assert.Equal("DECES", unregistration.UnregistrationInfo.Reason);
            // Reason and EndDate are kept as the attribute strings, not parsed.
            Assert.Equal("2024-12-01", unregistration.UnregistrationInfo.EndDate);
        }

        [Fact]
        public void MetadataRefusesBadNameMissingMetadataAndUnknownPatient()
        {
            string folder = TestData.NewFolder();
            // A month of 13 in the name's date part is refused.
            Assert.Throws<MetadataException>(() => new TransmissionFileMetadata(WriteTransmissionFile(folder, "20241399_000001_A.xml", "aqt", "")));

            string missing = Path.Combine(folder, "20241215_000004_A.xml");
            // The root holds only an empty trans element, with no metadata at all.
            File.WriteAllText(missing, "<aqt><trans /></aqt>");
            Assert.Throws<MetadataException>(() => new TransmissionFileMetadata(missing));

            // With both nam and parent_nam empty, the patient cannot be identified and the
            // metadata is refused.
            Assert.Throws<MetadataException>(() => new TransmissionFileMetadata(WriteTransmissionFile(folder, "20241215_000005_A.xml", "aqt", "",
                "id=\"12\" nam=\"\" firstname=\"Bébé\" lastname=\"Tremblay\" parent_nam=\"\"")));
        }

        [Fact]
        public void TrackingFileSavedIsLoadedBack()
        {
            string repository = TestData.NewFolder();
            TransmissionFileMetadata metadata = new TransmissionFileMetadata(WriteTransmissionFile(repository, "20241215_000006_M.xml", "modif_inscr_gmf", "<update_info type=\"4\" />"));
            TransmissionFeedback feedback = new TransmissionFeedback("<RETOUR><MESSAGE><IDENTIFIANT>Erreur</IDENTIFIANT><CONTENU>GM-0101 : Non inscrit</CONTENU></MESSAGE></RETOUR>");

            // Save writes into a Tracking subfolder of the repository, naming the file "T" plus
            // the transmission file's name.
            TrackingFile.Save(metadata, feedback, repository);

            string path = Path.Combine(repository, "Tracking", "T20241215_000006_M.xml");
            // ValidFileName accepts the T-prefixed name that Save produced.
            Assert.True(TrackingFile.ValidFileName(path));
            TrackingFile tracking = new TrackingFile(path);
            // FileName drops the "T" prefix and gives back the transmission file's name.
            Assert.Equal("20241215_000006_M.xml", tracking.FileName);
            Assert.Equal(12, tracking.PatientID);
            // MsgCode and Msg come from the error feedback, and Success is false because that
            // feedback was an Erreur.
            Assert.Equal("0101", tracking.MsgCode);
            Assert.Equal("Non inscrit", tracking.Msg);
            Assert.False(tracking.Success);
            // Event holds the update_info type from the metadata, "4".
            Assert.Equal("4", tracking.Event);
            // TransmissionDateTime is set at save time, so it is expected to be within five
            // minutes of now.
            Assert.True((DateTime.Now - tracking.TransmissionDateTime).TotalMinutes < 5);
        }

        [Fact]
        public void ActivityLogAppendIsReadByFillDataSet()
        {
            // A GUID reference picks this row out from other entries in today's log.
            string reference = Guid.NewGuid().ToString("N");
            ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, LogEvent.Confirmation, "Confirmation refusée.", reference);

            ActivityLogDataSet dataSet = new ActivityLogDataSet();
            ActivityLog.FillDataSet(ref dataSet, DateTime.Today);

            // Single requires exactly one row with this reference.
            var row = dataSet.Tables["Log"].Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Reference"] == reference);
            Assert.Equal((int)LogStatus.Error, row["StatusId"]);
            Assert.Equal((int)LogCategory.Transmission, row["CategoryId"]);
            Assert.Equal((int)LogEvent.Confirmation, row["EventId"]);
            Assert.Equal("Confirmation refusée.", row["Detail"]);
        }

        [Fact]
        public void PasswordExpiresWhenNeverRenewedOrTooOld()
        {
            TestData.WriteZalveLioSettings("MachineID=\"M1\" MachinePwd=\"secret00\"");
            // With no LastPwdUpdate in the settings, the password counts as expired.
            Assert.True(PasswordUpdater.Expired);

            TestData.WriteZalveLioSettings("LastPwdUpdate=\"" + DateTime.Now.AddDays(-61).ToString("s") + "\" PwdUpdateFrequency=\"60\"");
            // Sixty-one days since the last update is past the 60-day PwdUpdateFrequency, so the
            // password is expired.
            Assert.True(PasswordUpdater.Expired);

            TestData.WriteZalveLioSettings("LastPwdUpdate=\"" + DateTime.Now.AddDays(-59).ToString("s") + "\" PwdUpdateFrequency=\"60\"");
            // Fifty-nine days is still within the 60-day frequency, so the password is not
            // expired.
            Assert.False(PasswordUpdater.Expired);
        }
    }
}
