using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorleMex.TelviVex.Controller;
using DorleMex.TelviVex.Core;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;
using DorleMex.TelviVex.Core.Prescription;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// TelviVex's MainForm, options and about windows (under Xvfb), and the exchange service calls,
    /// with the stand-in of stubs/PMISBridge.
    /// </summary>
    public class TelviVexControllerTests
    {
        internal const string Port = "18091";
        private readonly string _patients = TestData.NewFolder();
        private readonly string _requests = TestData.NewFolder();

        public TelviVexControllerTests()
        {
            TestData.WriteTelviVexSettingsForStandIn(_patients, _requests);
        }

        /// <summary>
        /// StandIn returns once the process prints its Listening line, so requests can be sent
        /// right away, and disposing it kills the process.
        /// </summary>
        internal static StandIn StartPmisBridge()
        {
            return new StandIn("PMISBridge.exe", Port, "clinique", "motdepasse", "C1");
        }

        private static T Field<T>(MainForm form, string name)
        {
            // Reads a private instance field by name; a misspelled name makes GetField return
            // null, so this throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static bool Has(System.Data.DataSet dataSet, string detail)
        {
            return dataSet.Tables["Log"].Rows.Cast<System.Data.DataRow>().Any(r => (string)r["Detail"] == detail);
        }

        [Fact]
        public void MainFormShowsTheMonthsLogsAndMovesBetweenMonths()
        {
            string detail = Guid.NewGuid().ToString("N");
            // A fresh GUID as the detail lets Has find these rows among entries that other runs
            // left in the month's logs.
            SystemActivityLog.Append(LogStatus.Error, detail);
            TransmissionActivityLog.Append(LogStatus.Information, TransmissionFileEvent.Insert, detail, "patient.xml", "TREM70510212", 3);
            ReceptionActivityLog.Append(LogStatus.Information, 2, detail, "request.xml", "TREM70510212");
            DateTime previous = DateTime.Today.AddMonths(-1);
            string previousDetail = Guid.NewGuid().ToString("N");
            string previousFile = LocalStorage.Instance.SystemLogLocation + previous.ToString("yyyy-MM") + ".xml";
            // The previous month's file is created empty if missing, then opened up: its closing
            // tag is removed and " />" becomes ">". That turns an empty root
            // <SystemActivityLogDataSet xmlns=... /> into an open tag, which the appended Log and
            // closing tag complete.
            if (!File.Exists(previousFile))
            {
                File.WriteAllText(previousFile, "<SystemActivityLogDataSet xmlns=\"http://tempuri.org/SystemActivityLogDataSet.xsd\" />");
            }
            File.WriteAllText(previousFile, File.ReadAllText(previousFile).Replace("</SystemActivityLogDataSet>", "").Replace(" />", ">")
                + "<Log><StatusId>0</StatusId><LogDate>" + previous.ToString("s") + "</LogDate><Detail>" + previousDetail + "</Detail></Log></SystemActivityLogDataSet>");

            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.True(Has(Field<SystemActivityLogDataSet>(form, "systemActivityLogDataSet"), detail));
                Assert.True(Has(Field<TransmissionActivityLogDataSet>(form, "transmissionActivityLogDataSet"), detail));
                Assert.True(Has(Field<ReceptionActivityLogDataSet>(form, "receptionActivityLogDataSet"), detail));
                Assert.Equal("Introuvable", Field<ToolStripStatusLabel>(form, "transmissionServiceStatus").Text);
                Assert.Equal("Introuvable", Field<ToolStripStatusLabel>(form, "receptionServiceStatus").Text);

                // Going back a month shows only the previous month's system log, and going forward
                // again reloads the current month.
                Field<ToolStripButton>(form, "previousMonthButton").PerformClick();
                Assert.Equal(previous.ToString("MMMM yyyy"), Field<ToolStripStatusLabel>(form, "currentMonth").Text);
                Assert.True(Has(Field<SystemActivityLogDataSet>(form, "systemActivityLogDataSet"), previousDetail));
                Assert.False(Has(Field<SystemActivityLogDataSet>(form, "systemActivityLogDataSet"), detail));

                Field<ToolStripButton>(form, "nextMonthButton").PerformClick();
                Assert.Equal(DateTime.Today.ToString("MMMM yyyy"), Field<ToolStripStatusLabel>(form, "currentMonth").Text);
                Assert.True(Has(Field<SystemActivityLogDataSet>(form, "systemActivityLogDataSet"), detail));
            }
        }

        [Fact]
        public void ManualTransmissionArchivesAcceptedAndRejectsRefusedAndMalformed()
        {
            string accepted = TelviVexCoreTests.WritePatientFile(_patients, "Insert", "42");
            string refused = TelviVexCoreTests.WritePatientFile(_patients, "Delete", "999");
            string malformed = Path.Combine(_patients, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(malformed, "<Transaction Evenement=\"Insert\"><Patient Nom=\"SansId\" /></Transaction>");

            using (StartPmisBridge())
            using (MainForm form = new MainForm())
            {
                form.Show();
                Field<ToolStripMenuItem>(form, "transmissionMenuItem").PerformClick();
            }

            // Files land in a month subfolder, and the location, folder name and file name are
            // concatenated as they are.
            string month = TransmissionFile.GetDateFolderName();
            Assert.True(File.Exists(LocalStorage.Instance.TransmissionSubmitedLocation + month + Path.GetFileName(accepted)));
            Assert.True(File.Exists(LocalStorage.Instance.TransmissionRejectedLocation + month + Path.GetFileName(refused)));
            Assert.True(File.Exists(LocalStorage.Instance.TransmissionRejectedLocation + month + Path.GetFileName(malformed)));
            // Every file is expected to leave the source folder.
            Assert.Empty(Directory.GetFiles(_patients));
        }

        [Fact]
        public void OptionsDialogSavesTheEditedSettingsOnOk()
        {
            using (OptionsForm form = new OptionsForm())
            {
                form.Show();
                // Controls are found by name through the whole control tree, and Single throws
                // unless exactly one matches.
                form.Controls.Find("userName", true).Single().Text = "autre";
                form.Controls.Find("clinicID", true).Single().Text = "C2";
                ((CheckBox)form.Controls.Find("deactivateLog", true).Single()).Checked = true;
                ((Button)form.Controls.Find("okBtn", true).Single()).PerformClick();
            }

            ConfigurationFile settings = new ConfigurationFileManager().ConfigurationFile;
            Assert.Equal("autre", settings.UserName);
            Assert.Equal("C2", settings.ClinicID);
            Assert.True(settings.DeactivateLog);
            // A field left untouched in the dialog is expected to keep the value the constructor's
            // settings gave it.
            Assert.Equal(_patients, settings.PatientSourcePath);
        }

        [Fact]
        public void AboutBoxNamesProductAndVersion()
        {
            using (AboutBox about = new AboutBox())
            {
                string text = about.Controls.Find("aboutText", true).Single().Text;
                Assert.Contains("TelviVex", text);
                Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), text);
            }
        }

        [Fact]
        public void ReceptionGetsTheKnownPatientsPrescriptionsAndRaisesOnRefusal()
        {
            using (StartPmisBridge())
            {
                ReceptionFile known = new ReceptionFile(TelviVexCoreTests.WriteRequestFile(_requests, "42"));
                known.Receive();
                Assert.Equal(2, known.Prescriptions.Length);
                Assert.Equal("Amoxicilline", known.Prescriptions[0].ProductName);
                Assert.Equal("02243224", known.Prescriptions[0].DIN);

                ReceptionFile none = new ReceptionFile(TelviVexCoreTests.WriteRequestFile(_requests, "43"));
                none.Receive();
                // A known patient without prescriptions gets code 1 and an empty Prescriptions
                // element, which gives an empty array rather than an exception.
                Assert.Empty(none.Prescriptions);

                ReceptionFile unknown = new ReceptionFile(TelviVexCoreTests.WriteRequestFile(_requests, "7"));
                Assert.Throws<WebServiceReceiveException>(() => unknown.Receive());
            }
        }
    }
}
