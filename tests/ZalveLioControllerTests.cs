/*
 * Drives the options dialog, the service controller and the patient-list download. The dialog test
 * fills fields on several tabs and clicks OK. It then reads both the settings file and the
 * connection strings in the two executables' config files, which the dialog rewrites. The download
 * test first submits a registration to the StandIn listener, then receives the list and checks the
 * saved file and the last log row. Each test writes its settings afresh through
 * TestData.WriteZalveLioSettings.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorleMex.ZalveLio.Controller;
using DorleMex.ZalveLio.Core;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Synchronization;
using DorleMex.ZalveLio.Core.Transmission;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The options dialog (under Xvfb), the service controller and the Synchronizer's download.
    /// </summary>
    public class ZalveLioControllerTests
    {

        /// <summary>
        /// Searches all nested controls by name. Single fails the test if the name is missing or
        /// matches more than one control.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string ConnectionStringOf(string exeConfigFileName)
        {
            // The config file is looked up in the test's base directory, so the executables'
            // configs must sit beside the test assembly.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeConfigFileName) };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["ZalveLio"].ConnectionString;
        }

        [Fact]
        public void OptionsDialogSavesSettingsAnswersAndDatabaseOnOk()
        {
            TestData.WriteZalveLioSettings("NoGMF=\"11111\" UserID=\"u1\" MachineID=\"M1\" MachinePwd=\"secret00\" RepositoryPath=\"/tmp\"");
            // Read before the dialog opens, so the test can check that the dialog shows the server
            // that is already configured.
            DbConnectionStringBuilder before = new DbConnectionStringBuilder { ConnectionString = ConnectionStringOf("DorleMex.ZalveLio.Supervisor.exe.config") };
            // A random server name proves that the value found afterwards was written by this run.
            string server = "db" + Guid.NewGuid().ToString("N");
            using (OptionsForm form = new OptionsForm())
            {
                form.Show();
                TabControl tabs = Find<TabControl>(form, "tabControl");
                Find<TextBox>(form, "noGMF").Text = "67890";
                // Each tab is selected before its fields are changed. Indexes 1, 3 and 4 hold the
                // repository, answer and database fields.
                tabs.SelectedIndex = 1;
                Find<TextBox>(form, "repositoryPath").Text = "/srv/depot";
                tabs.SelectedIndex = 3;
                // Index 1 of this list is saved as AnswerGM0057 being false, as asserted below.
                Find<ComboBox>(form, "answerGM0057").SelectedIndex = 1;
                tabs.SelectedIndex = 4;
                Assert.Equal(before["Data Source"], Find<TextBox>(form, "dbServer").Text);
                Find<TextBox>(form, "dbServer").Text = server;
                Find<TextBox>(form, "dbPath").Text = "catalogue";
                // PerformClick runs the OK handler. The using block then disposes the form before
                // the checks run.
                Find<Button>(form, "okBtn").PerformClick();
            }

            ConfigurationFile settings = new ConfigurationFileManager().ConfigurationFile;
            Assert.Equal("67890", settings.NoGMF);
            Assert.Equal("/srv/depot", settings.RepositoryPath);
            Assert.False(settings.AnswerGM0057);
            // AnswerGM0042 was never touched in the dialog and is expected to be true.
            Assert.True(settings.AnswerGM0042);
            foreach (string config in new[] { "DorleMex.ZalveLio.Supervisor.exe.config", "DorleMex.ZalveLio.Synchronizer.exe.config" })
            {
                DbConnectionStringBuilder connectionString = new DbConnectionStringBuilder { ConnectionString = ConnectionStringOf(config) };
                Assert.Equal(server, connectionString["Data Source"]);
                Assert.Equal("catalogue", connectionString["Initial Catalog"]);
                // Both executables' configs receive the new server and catalog, while User ID
                // stays "zalvelio".
                Assert.Equal("zalvelio", connectionString["User ID"]);
            }
        }

        [Fact]
        public void ControllerReportsNotFoundWithoutServiceManager()
        {
            // With no service manager on the host, the controller reports NotFound for the service
            // name.
            Assert.Equal(ServiceStatus.NotFound, new ExchangerController("DorleMex.TelviVex.DataReceiver").ServiceStatus);
        }

        [Fact]
        public void SynchronizerSavesTheEnrolledPatientListAndLogsIt()
        {
            string repository = TestData.NewFolder();
            TestData.WriteZalveLioSettings("NoGMF=\"11111\" UserID=\"u1\" MachineID=\"M1\" MachinePwd=\"secret00\" RepositoryPath=\"" + repository
                + "\" LastPwdUpdate=\"" + DateTime.Now.ToString("s") + "\"");
            // The name is today's date as yyyyMMdd plus sequence 000001 and the A letter, the
            // pattern that TransmissionFileMetadata parses.
            string registration = ZalveLioCoreTests.WriteTransmissionFile(repository, DateTime.Today.ToString("yyyyMMdd") + "_000001_A.xml", "aqt", "");
            // Inserts a no_gmf element ahead of trans, carrying the same number as NoGMF in the
            // settings.
            File.WriteAllText(registration, File.ReadAllText(registration).Replace("<trans>", "<no_gmf>11111</no_gmf><trans>"));

            string list;
            // For the length of the using block, the StandIn listens on the exchanger port and
            // accepts the machine ID and password from the settings above.
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                // The registration is submitted before Receive, and the received list is then
                // expected to contain its nam.
                Assert.True(new TransmissionFile(registration).Submit());
                list = PatientListReceiver.Receive();
            }

            // Receive returns the saved list's path, named with the current date as yyyyMMdd.xml.
            // Backslashes become slashes so GetFileName also splits a Windows-style path here.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + ".xml", Path.GetFileName(list.Replace('\\', '/')));
            Assert.Contains("TREM12345678", File.ReadAllText(list));
            ActivityLogDataSet log = new ActivityLogDataSet();
            ActivityLog.FillDataSet(ref log, DateTime.Today);
            // The reception is expected to be the month log's newest row, with the list's file
            // name as its Reference.
            System.Data.DataRow last = log.Tables["Log"].Rows[log.Tables["Log"].Rows.Count - 1];
            Assert.Equal("Réception de la liste de la clientèle du GMF.", last["Detail"]);
            Assert.Equal(Path.GetFileName(list), last["Reference"]);
        }

        [Fact]
        public void SynchronizerRaisesWebServiceExceptionWhenUnreachable()
        {
            TestData.WriteZalveLioSettings("NoGMF=\"11111\" UserID=\"u1\" MachineID=\"M1\" MachinePwd=\"secret00\" RepositoryPath=\"" + TestData.NewFolder() + "\"");
            // No StandIn is running here, so the call cannot reach a service and raises
            // WebServiceException.
            Assert.Throws<WebServiceException>(() => PatientListReceiver.Receive());
        }
    }
}
