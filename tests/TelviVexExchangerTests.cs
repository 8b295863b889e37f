/*
 * Runs the transmitter and receiver services end to end. Each test starts the PMISBridge listener
 * from TelviVexControllerTests, starts a service, drops files into a watched folder, and polls
 * with TestData.WaitFor until each file reaches an archive location. The constructor points both
 * source folders at fresh temporary folders, and xUnit builds a new instance for each test, so
 * every test watches empty folders. The receiver test then checks the database rows and the
 * reception log.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using DorleMex.TelviVex.Core;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;
using DorleMex.TelviVex.Exchanger;
using MySqlConnector;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The DataTransmitter and DataReceiver as their services run them, with the stand-in of
    /// stubs/PMISBridge and the MariaDB that .ci/run starts.
    /// </summary>
    public class TelviVexExchangerTests
    {
        private readonly string _patients = TestData.NewFolder();
        private readonly string _requests = TestData.NewFolder();
        /// <summary>
        /// The month folder name is taken once per instance and appended to the archive locations
        /// while waiting for files.
        /// </summary>
        private readonly string _month = TransmissionFile.GetDateFolderName();

        public TelviVexExchangerTests()
        {
            // This runs before any service is created, so the services start with these folders
            // and credentials.
            TestData.WriteTelviVexSettingsForStandIn(_patients, _requests);
        }

        /// <summary>
        /// Moves a file written elsewhere into the watched folder; returns its name.
        /// </summary>
        private static string Drop(string written, string folder)
        {
            string name = Path.GetFileName(written);
            // Writing in another folder and then moving makes the file appear in the watched
            // folder already complete, not part-way through being written.
            File.Move(written, Path.Combine(folder, name));
            return name;
        }

        private static string Request(string patientId, string nam)
        {
            string path = Path.Combine(TestData.NewFolder(), Guid.NewGuid().ToString("N") + ".xml");
            // The nam is a parameter so each test can find its own rows and log entries.
            File.WriteAllText(path, "<Request><Prescription PatientID=\"" + patientId + "\" Nam=\"" + nam + "\" Count=\"2\" /></Request>");
            return path;
        }

        private static long Rows(string nam)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["TelviVex"].ConnectionString))
            {
                connection.Open();
                // Only rows for patient 42 that have a product name are counted, so the refused
                // request for patient 7 cannot add to the count.
                MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM prescription WHERE nam = @nam AND patientid = 42 AND ProductName IS NOT NULL", connection);
                command.Parameters.AddWithValue("@nam", nam);
                // The server returns COUNT(*) as a 64-bit integer, hence the cast to long.
                return (long)command.ExecuteScalar();
            }
        }

        [Fact]
        public void TransmitterSendsAndArchivesAnArrivingPatientFile()
        {
            using (TelviVexControllerTests.StartPmisBridge())
            {
                DataTransmitter transmitter = new DataTransmitter();
                transmitter.Start();
                try
                {
                    string name = Drop(TelviVexCoreTests.WritePatientFile(TestData.NewFolder(), "Insert", "42"), _patients);
                    // Passes once the file reaches this month's submitted archive. WaitFor returns
                    // false after its default 20 seconds.
                    Assert.True(TestData.WaitFor(() => File.Exists(LocalStorage.Instance.TransmissionSubmitedLocation + _month + name)));
                }
                finally
                {
                    // Stopping in finally means a failed assertion does not leave the service
                    // running into later tests.
                    transmitter.Stop();
                }
            }
        }

        [Fact]
        public void ReceiverStoresThePrescriptionsArchivesAndLogs()
        {
            // "N" plus 12 hex characters gives a nam unique to this run, so Rows and the log
            // filter see only this test's data.
            string nam = "N" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (TelviVexControllerTests.StartPmisBridge())
            {
                DataReceiver receiver = new DataReceiver();
                receiver.Start();
                try
                {
                    string known = Drop(Request("42", nam), _requests);
                    // The request for patient 7 is expected to be refused and archived as
                    // rejected, while the one for patient 42 is accepted.
                    string refused = Drop(Request("7", nam), _requests);
                    Assert.True(TestData.WaitFor(() => File.Exists(LocalStorage.Instance.ReceptionSubmitedLocation + _month + known)));
                    Assert.True(TestData.WaitFor(() => File.Exists(LocalStorage.Instance.ReceptionRejectedLocation + _month + refused)));
                }
                finally
                {
                    receiver.Stop();
                }
            }

            // Two rows match the request's Count of 2. This runs only after the receiver is
            // stopped and the bridge disposed.
            Assert.Equal(2, Rows(nam));
            ReceptionActivityLogDataSet log = new ReceptionActivityLogDataSet();
            ReceptionActivityLog.FillDataSet(ref log, DateTime.Today);
            System.Data.DataRow[] entries = log.Tables["Log"].Rows.Cast<System.Data.DataRow>().Where(r => (string)r["Nam"] == nam).ToArray();
            // The accepted request logs Information with Count 2, and the refused one logs an
            // Error under the same nam.
            Assert.Contains(entries, r => (int)r["Count"] == 2 && (int)r["StatusId"] == (int)LogStatus.Information);
            Assert.Contains(entries, r => (int)r["StatusId"] == (int)LogStatus.Error);
        }
    }
}
