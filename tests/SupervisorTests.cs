/*
 * Writes tracking XML files into a repository's Tracking folder and runs a TrackingFileWatcher
 * over it in a separate AppDomain. The tests then check whether the files are gone or kept and
 * read the inscriptiongmf rows by id_patient. Supervise blocks until the folder is empty or its
 * time runs out, then unloads the domain, so the assertions run with the watcher stopped. Random
 * patient ids keep rows from earlier runs out of the checks.
 */
using System;
using System.Configuration;
using System.IO;
using DorleMex.ZalveLio.Supervisor.Tracking;
using MySqlConnector;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Supervisor's watcher against the MariaDB that .ci/run starts, in an application domain
    /// of its own with the Supervisor's database settings.
    /// </summary>
    public class SupervisorTests
    {
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["ZalveLio"].ConnectionString;

        /// <summary>
        /// The filename attribute drops the leading T, so T..._A.xml is recorded as ..._A.xml.
        /// Success is written as True or False, and the date in the current culture's default
        /// format.
        /// </summary>
        private static string WriteTrackingFile(string folder, string name, int patientId, bool success, string code, string message)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(path, "<tracking filename=\"" + name.Substring(1) + "\" patient_id=\"" + patientId + "\" msg_code=\"" + code
                + "\" msg=\"" + message + "\" transmission_datetime=\"" + DateTime.Now + "\" success=\"" + success + "\" event=\"I\" />");
            return path;
        }

        private static string Query(string sql, int patientId)
        {
            // ExecuteScalar gives the first column of the first row, and no row gives null, which
            // the unreachable test expects.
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
        /// Runs the watcher on the repository until its Tracking folder is empty or the seconds have
        /// passed; a file given as arriving is moved in once the watcher runs. The domain's config
        /// names the ZalveLio database, on a closed port when it is to be unreachable.
        /// </summary>
        private static void Supervise(string repository, int seconds, string arriving = null, bool unreachable = false)
        {
            string config = Path.Combine(TestData.NewFolder(), "supervisor.config");
            // Only this copy is edited, so the test domain's own configuration and connection
            // string stay as they are.
            string text = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("defaultDatabase=\"TelviVex\"", "defaultDatabase=\"ZalveLio\"");
            // Port=1 is inserted only where the text holds exactly Data Source=localhost; so that
            // the watcher's connections fail.
            File.WriteAllText(config, unreachable ? text.Replace("Data Source=localhost;", "Data Source=localhost;Port=1;") : text);
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            // The setup's ConfigurationFile makes ConfigurationManager in the new domain read the
            // edited copy.
            AppDomain domain = AppDomain.CreateDomain("supervisor", null, setup);
            // DoCallBack takes a delegate without arguments, so the values travel as domain data.
            domain.SetData("repository", repository);
            domain.SetData("seconds", seconds);
            domain.SetData("arriving", arriving);
            domain.DoCallBack(SuperviseInDomain);
            AppDomain.Unload(domain);
        }

        private static void SuperviseInDomain()
        {
            string repository = (string)AppDomain.CurrentDomain.GetData("repository");
            string arriving = (string)AppDomain.CurrentDomain.GetData("arriving");
            string tracking = Path.Combine(repository, "Tracking");
            TrackingFileWatcher watcher = new TrackingFileWatcher(repository);
            watcher.Start();
            // The watcher is started before the arriving file is moved in, so that file is created
            // while it watches, unlike the one already present.
            if (arriving != null)
            {
                File.Move(arriving, Path.Combine(tracking, Path.GetFileName(arriving)));
            }
            // The result is ignored because the tests check the files and rows themselves.
            TestData.WaitFor(() => Directory.GetFiles(tracking).Length == 0, (int)AppDomain.CurrentDomain.GetData("seconds"));
            watcher.Stop();
        }

        [Fact]
        public void TrackingFilesBecomeRowsAndAreDeleted()
        {
            string repository = TestData.NewFolder();
            int accepted = new Random().Next(100000, int.MaxValue);
            // accepted is at least 100000, so refused stays positive and the two ids never
            // collide.
            int refused = accepted - 1;
            string acceptedFile = WriteTrackingFile(Path.Combine(repository, "Tracking"), "T20241215_000001_A.xml", accepted, true, "", "");
            string refusedFile = WriteTrackingFile(TestData.NewFolder(), "T20241215_000002_A.xml", refused, false, "0012", new string('x', 300));

            Supervise(repository, 20, refusedFile);

            Assert.False(File.Exists(acceptedFile));
            Assert.Empty(Directory.GetFiles(Path.Combine(repository, "Tracking")));
            Assert.Equal("T", Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", accepted));
            Assert.Equal("E", Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", refused));
            Assert.Equal("0012", Query("SELECT codegmf FROM inscriptiongmf WHERE id_patient = @id", refused));
            // The 300-character message is expected to be stored cut to 250 characters.
            Assert.Equal("250", Query("SELECT LENGTH(erreur) FROM inscriptiongmf WHERE id_patient = @id", refused));
        }

        [Fact]
        public void TrackingFileStaysWhileTheDatabaseIsUnreachable()
        {
            string repository = TestData.NewFolder();
            int patient = new Random().Next(100000, int.MaxValue);
            string file = WriteTrackingFile(Path.Combine(repository, "Tracking"), "T20241215_000003_S.xml", patient, true, "", "");
            // The watcher runs for four seconds against a closed port, and the file is expected to
            // stay with no row written.
            Supervise(repository, 4, null, true);

            Assert.True(File.Exists(file));
            Assert.Null(Query("SELECT statut FROM inscriptiongmf WHERE id_patient = @id", patient));
        }

        [Fact]
        public void MalformedTrackingFileIsDeleted()
        {
            string repository = TestData.NewFolder();
            string file = Path.Combine(repository, "Tracking", "T20241215_000004_A.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // This is not well-formed XML, and the watcher is expected to delete it while the
            // database is reachable.
            File.WriteAllText(file, "<tracking");

            Supervise(repository, 5);

            Assert.False(File.Exists(file));
        }
    }
}
