using System;
using System.Configuration;
using System.IO;
using DorleMex.ZalveLio.Supervisor.Tracking;
using MySqlConnector;
using Xunit;

namespace BackEnd.Tests
{
    public class SupervisorTests
    {
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["ZalveLio"].ConnectionString;

        private static string WriteTrackingFile(string repository, string name, int patientId, bool success, string code, string message)
        {
            string path = Path.Combine(repository, "Tracking", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<tracking filename=\"" + name.Substring(1) + "\" patient_id=\"" + patientId + "\" msg_code=\"" + code
                + "\" msg=\"" + message + "\" transmission_datetime=\"" + DateTime.Now + "\" success=\"" + success + "\" event=\"I\" />");
            return path;
        }

        private static string Query(string sql, int patientId)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@id", patientId);
                object result = command.ExecuteScalar();
                return result == null ? null : Convert.ToString(result);
            }
        }

        /// <summary>
        /// Runs the watcher for four seconds in an application domain whose config points the
        /// database at a closed port.
        /// </summary>
        private static void SuperviseWithUnreachableDatabase(string repository)
        {
            string config = Path.Combine(TestData.NewFolder(), "unreachable.config");
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("Data Source=localhost;", "Data Source=localhost;Port=1;"));
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("unreachable", null, setup);
            domain.SetData("repository", repository);
            domain.DoCallBack(SuperviseForFourSeconds);
            AppDomain.Unload(domain);
        }

        private static void SuperviseForFourSeconds()
        {
            TrackingFileWatcher watcher = new TrackingFileWatcher((string)AppDomain.CurrentDomain.GetData("repository"));
            watcher.Start();
            System.Threading.Thread.Sleep(4000);
            watcher.Stop();
        }

        [Fact]
        public void TrackingFilesBecomeRowsAndAreDeleted()
        {
            string repository = TestData.NewFolder();
            int accepted = new Random().Next(100000, int.MaxValue);
            int refused = accepted - 1;
            string acceptedFile = WriteTrackingFile(repository, "T20241215_000001_A.xml", accepted, true, "", "");

            TrackingFileWatcher watcher = new TrackingFileWatcher(repository);
            watcher.Start();
            try
            {
                string refusedFile = WriteTrackingFile(repository, "T20241215_000002_A.xml", refused, false, "0012", new string('x', 300));
                Assert.True(TestData.WaitFor(() => !File.Exists(acceptedFile) && !File.Exists(refusedFile)));
            }
            finally
            {
                watcher.Stop();
            }

            Assert.Equal("T", Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", accepted));
            Assert.Equal("E", Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", refused));
            Assert.Equal("0012", Query("SELECT codegmf FROM inscriptiongmf WHERE id_patient = @id", refused));
            Assert.Equal("250", Query("SELECT LENGTH(erreur) FROM inscriptiongmf WHERE id_patient = @id", refused));
        }

        [Fact]
        public void TrackingFileStaysWhileTheDatabaseIsUnreachable()
        {
            string repository = TestData.NewFolder();
            int patient = new Random().Next(100000, int.MaxValue);
            string file = WriteTrackingFile(repository, "T20241215_000003_S.xml", patient, true, "", "");

            SuperviseWithUnreachableDatabase(repository);

            Assert.True(File.Exists(file));
            Assert.Null(Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", patient));
        }

        [Fact]
        public void MalformedTrackingFileIsDeleted()
        {
            string repository = TestData.NewFolder();
            string file = Path.Combine(repository, "Tracking", "T20241215_000004_A.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<tracking");

            TrackingFileWatcher watcher = new TrackingFileWatcher(repository);
            watcher.Start();
            watcher.Stop();

            Assert.False(File.Exists(file));
        }
    }
}
