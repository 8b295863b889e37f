/*
 * Exercises the core library's activity logs, patient-file queue and request-file parser against
 * real files on disk. Each test first writes the shared settings file through TestData, because
 * the classes under test read their folders and switches from it. Each test then checks its
 * results by reading back what was written or moved. The two internal file writers are also used
 * by the exchanger tests to produce valid patient and request XML.
 */
using System;
using System.IO;
using System.Linq;
using DorleMex.TelviVex.Core;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;
using DorleMex.TelviVex.Core.Prescription;
using Xunit;

namespace BackEnd.Tests
{
    public class TelviVexCoreTests
    {
        /// <summary>
        /// Writes a patient transaction under a random 32-character name, so repeated calls in one
        /// folder never collide. The evenement and patientId values are inserted into the
        /// attributes without escaping.
        /// </summary>
        internal static string WritePatientFile(string folder, string evenement, string patientId)
        {
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<Transaction Evenement=\"" + evenement + "\"><Patient ID=\"" + patientId
                + "\" Nom=\"Tremblay\" Prenom=\"Marie\" Sexe=\"F\" Naissance=\"1970-01-02\" Nam=\"TREM70510212\" /></Transaction>");
            return path;
        }

        /// <summary>
        /// Writes a request whose Count is fixed at 2, the value the reception tests expect to read
        /// back.
        /// </summary>
        internal static string WriteRequestFile(string folder, string patientId)
        {
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<Request><Prescription PatientID=\"" + patientId + "\" Nam=\"TREM70510212\" Count=\"2\" /></Request>");
            return path;
        }

        /// <summary>
        /// Returns the single Log row whose column equals value. Single throws if there is no match
        /// or more than one, and the random detail strings keep matches unique.
        /// </summary>
        private static System.Data.DataRow Row(System.Data.DataSet dataSet, string column, string value)
        {
            return dataSet.Tables["Log"].Rows.Cast<System.Data.DataRow>().Single(r => (string)r[column] == value);
        }

        [Fact]
        public void LogsAppendedAreReadByFillDataSet()
        {
            TestData.WriteTelviVexSettings("");
            // A fresh GUID as the detail sets this run's rows apart from rows that earlier runs
            // left in today's log files.
            string detail = Guid.NewGuid().ToString("N");

            SystemActivityLog.Append(LogStatus.Warning, detail);
            TransmissionActivityLog.Append(LogStatus.Information, TransmissionFileEvent.Delete, detail, "patient.xml", "TREM70510212", 7);
            ReceptionActivityLog.Append(LogStatus.Error, 3, detail, "request.xml", "TREM70510212");

            SystemActivityLogDataSet system = new SystemActivityLogDataSet();
            // Passing DateTime.Today reads back the month's file that the Append calls above just
            // wrote.
            SystemActivityLog.FillDataSet(ref system, DateTime.Today);
            Assert.Equal((int)LogStatus.Warning, Row(system, "Detail", detail)["StatusId"]);

            TransmissionActivityLogDataSet transmission = new TransmissionActivityLogDataSet();
            TransmissionActivityLog.FillDataSet(ref transmission, DateTime.Today);
            System.Data.DataRow sent = Row(transmission, "Detail", detail);
            Assert.Equal((int)LogStatus.Information, sent["StatusId"]);
            Assert.Equal((int)TransmissionFileEvent.Delete, sent["EventId"]);
            // The last Append argument, 7, reaches the TransactionID column unchanged.
            Assert.Equal(7, sent["TransactionID"]);

            ReceptionActivityLogDataSet reception = new ReceptionActivityLogDataSet();
            ReceptionActivityLog.FillDataSet(ref reception, DateTime.Today);
            // For the reception log, the number passed after the status, 3, lands in the Count
            // column.
            Assert.Equal(3, Row(reception, "Detail", detail)["Count"]);

            // A month without a file leaves the set empty.
            SystemActivityLog.FillDataSet(ref system, new DateTime(1999, 1, 1));
            // The same set object is reused, so a count of zero also shows that FillDataSet drops
            // the rows it held from today's read instead of adding to them.
            Assert.Equal(0, system.Tables["Log"].Rows.Count);
        }

        [Fact]
        public void DeactivatedLogWritesNothing()
        {
            // DeactivateLog in the settings makes Append write nothing. The settings are reset
            // right after, so the read below and later tests run with logging on.
            TestData.WriteTelviVexSettings("DeactivateLog=\"true\"");
            string detail = Guid.NewGuid().ToString("N");
            SystemActivityLog.Append(LogStatus.Error, detail);
            TestData.WriteTelviVexSettings("");

            SystemActivityLogDataSet system = new SystemActivityLogDataSet();
            SystemActivityLog.FillDataSet(ref system, DateTime.Today);
            // Other rows may exist for today, so the test only checks that none of them carries
            // this run's detail.
            Assert.DoesNotContain(system.Tables["Log"].Rows.Cast<System.Data.DataRow>(), r => (string)r["Detail"] == detail);
        }

        [Fact]
        public void PatientFileListQueuesGoodFilesAndRejectsMalformed()
        {
            string source = TestData.NewFolder();
            TestData.WriteTelviVexSettings("PatientSourcePath=\"" + source + "\"");
            string good = WritePatientFile(source, "Insert", "42");
            string malformed = Path.Combine(source, "malformed.xml");
            // This Patient has no ID attribute, which the list treats as malformed.
            File.WriteAllText(malformed, "<Transaction Evenement=\"Insert\"><Patient Nom=\"SansId\" /></Transaction>");

            // The constructor reads PatientSourcePath from the settings written above.
            TransmissionFileList list = new TransmissionFileList();

            Assert.NotNull(list.Peek());
            list.Dequeue();
            // After one Dequeue the queue is empty, so exactly one file was queued.
            Assert.Null(list.Peek());
            // Dequeue leaves the good file in the source folder, while the malformed file has been
            // moved into the current month's folder under the rejected location.
            Assert.True(File.Exists(good));
            Assert.False(File.Exists(malformed));
            Assert.True(File.Exists(LocalStorage.Instance.TransmissionRejectedLocation + TransmissionFile.GetDateFolderName() + "malformed.xml"));
        }

        [Fact]
        public void MissingPatientFolderRaisesItsException()
        {
            // PatientSourcePath points at a subfolder that is never created.
            TestData.WriteTelviVexSettings("PatientSourcePath=\"" + Path.Combine(TestData.NewFolder(), "absent") + "\"");
            Assert.Throws<TransmissionSourcePathMissingException>(() => new TransmissionFileList());
        }

        [Fact]
        public void ReceptionFileReadsRequestAndRefusesMalformed()
        {
            TestData.WriteTelviVexSettings("");
            string folder = TestData.NewFolder();
            // PatientID "0042" is read as the number 42, with its leading zeros dropped.
            ReceptionFile request = new ReceptionFile(WriteRequestFile(folder, "0042"));
            Assert.Equal(42, request.PatientId);
            Assert.Equal("TREM70510212", request.Nam);
            Assert.Equal(2, request.Count);

            string malformed = Path.Combine(folder, "malformed.xml");
            File.WriteAllText(malformed, "<Request><Prescription PatientID=\"abc\" Nam=\"X\" Count=\"1\" /></Request>");
            // A non-numeric PatientID makes the constructor throw the structure exception.
            Assert.Throws<ReceptionFileStructureException>(() => new ReceptionFile(malformed));
        }
    }
}
