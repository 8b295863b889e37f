using System;
using System.Configuration;
using System.IO;
using System.Xml;
using DorleMex.ZalveLio.Core;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Exchanger.Transmission;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Exchanger's watcher on a repository folder, sending to the stand-in of stubs/InscrPersAssu.
    /// </summary>
    public class ExchangerTests : IDisposable
    {
        /// <summary>
        /// Every dropped file names this one patient, so a later drop in a test concerns the
        /// patient that earlier drops enrolled or unregistered.
        /// </summary>
        private const string Nam = "TREM70510212";
        private readonly string _repository = TestData.NewFolder();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own prefix. Drop appends
        /// the sequence with no separator, so prefix yyyyMMdd_12345 gives yyyyMMdd_123451_A.xml for
        /// the first drop.
        /// </summary>
        private readonly string _prefix = DateTime.Today.ToString("yyyyMMdd") + "_" + new Random().Next(10000, 99999);
        private int _sequence;
        private TransmissionFileWatcher _watcher;

        /// <summary>
        /// LastPwdUpdate is set to now, while ExpiredPasswordIsRenewedBeforeTheSend leaves it out
        /// and expects a renewed password. The extra text follows after a space, as in
        /// AnswerGM0042="true".
        /// </summary>
        private string Settings(string gmf, string extra = "")
        {
            return "RepositoryPath=\"" + _repository + "\" NoGMF=\"" + gmf + "\" UserID=\"u1\" MachineID=\"M1\" MachinePwd=\"secret00\" LastPwdUpdate=\"" + DateTime.Now.ToString("s") + "\" " + extra;
        }

        /// <summary>
        /// The field is set before Start so that Dispose can stop the watcher if a later assertion
        /// fails.
        /// </summary>
        private void StartWatcher()
        {
            _watcher = new TransmissionFileWatcher(_repository);
            _watcher.Start();
        }

        public void Dispose()
        {
            if (_watcher != null)
            {
                _watcher.Stop();
            }
        }

        /// <summary>
        /// Writes a file of the type (A, M or S) beside the repository and moves it in, as README
        /// says; returns its name.
        /// </summary>
        private string Drop(char type, string gmf)
        {
            string name = _prefix + (++_sequence) + "_" + type + ".xml";
            // An M file adds update_info type 2, which UpdateOfAnEnrolledPatientIsSubmited expects
            // back as the tracking Event, and an S file adds unregistration_info.
            string metadata = "<metadata version=\"1.0\"><patient_info id=\"" + _sequence + "\" nam=\"" + Nam + "\" firstname=\"Marie\" lastname=\"Tremblay\" parent_nam=\"\" />"
                + (type == 'M' ? "<update_info type=\"2\" />" : "") + (type == 'S' ? "<unregistration_info reason=\"TRANSFERT\" end_date=\"\" />" : "") + "</metadata>";
            string patient = "<no_gmf>" + gmf + "</no_gmf><nam>" + Nam + "</nam>";
            // Any type other than A or M becomes desinscr_gmf with metadata only, so gmf has no
            // effect on an S file.
            string content = type == 'A' ? "<aqt>" + metadata + patient + "</aqt>"
                : type == 'M' ? "<modif_inscr_gmf>" + metadata + "<trans>" + patient + "</trans></modif_inscr_gmf>"
                : "<desinscr_gmf>" + metadata + "</desinscr_gmf>";
            // The file is written in another new folder and then moved, so it appears in the
            // repository complete rather than being picked up while still being written.
            string temporary = Path.Combine(TestData.NewFolder(), name);
            File.WriteAllText(temporary, content);
            File.Move(temporary, Path.Combine(_repository, name));
            return name;
        }

        private static bool Submited(string name)
        {
            // The name is appended to the location string as it is, with no path join.
            return TestData.WaitFor(() => File.Exists(LocalStorage.Instance.SubmitedLocation + name));
        }

        private static bool Rejected(string name)
        {
            return TestData.WaitFor(() => File.Exists(LocalStorage.Instance.RejectedLocation + name));
        }

        private TrackingFile Tracking(string name)
        {
            return new TrackingFile(Path.Combine(_repository, "Tracking", "T" + name));
        }

        [Fact]
        public void RegistrationIsConfirmedRefusedAgainAndAnsweredFromAnotherGmf()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();

                string accepted = Drop('A', "11111");
                Assert.True(Submited(accepted));
                Assert.True(Tracking(accepted).Success);
                Assert.Equal("I", Tracking(accepted).Event);

                // This drop has the same patient and the same NoGMF, and the test expects a
                // rejection with code 0012.
                string again = Drop('A', "11111");
                Assert.True(Rejected(again));
                Assert.False(Tracking(again).Success);
                Assert.Equal("0012", Tracking(again).MsgCode);

                // The settings are rewritten while the watcher runs, and the next drop relies on
                // the new NoGMF and AnswerGM0042 being read for that file, not only at Start.
                TestData.WriteZalveLioSettings(Settings("22222", "AnswerGM0042=\"true\""));
                string moved = Drop('A', "22222");
                Assert.True(Submited(moved));
                Assert.True(Tracking(moved).Success);
            }
        }

        [Fact]
        public void RegistrationRefusedWhenTheAnswerIsNo()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();
                Assert.True(Submited(Drop('A', "11111")));

                // This is the same move as in the test above, but with AnswerGM0042 false the
                // registration is expected to be refused.
                TestData.WriteZalveLioSettings(Settings("22222", "AnswerGM0042=\"false\""));
                string refused = Drop('A', "22222");
                Assert.True(Rejected(refused));
                Assert.False(Tracking(refused).Success);
            }
        }

        [Fact]
        public void RegistrationWhoseConfirmationIsRefusedIsRejected()
        {
            // The file enrols the patient in another GMF than the settings' one, which is the GMF
            // the confirmation names.
            TestData.WriteZalveLioSettings(Settings("11111"));
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();
                string unconfirmed = Drop('A', "33333");
                Assert.True(Rejected(unconfirmed));
                Assert.False(Tracking(unconfirmed).Success);
                Assert.Equal("0020", Tracking(unconfirmed).MsgCode);
            }
        }

        [Fact]
        public void UpdateOfAnEnrolledPatientIsSubmited()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();
                // The update and unregistration tests enrol the patient first, so that there is an
                // enrolled patient to act on.
                Assert.True(Submited(Drop('A', "11111")));

                string update = Drop('M', "11111");
                Assert.True(Submited(update));
                Assert.Equal("2", Tracking(update).Event);
            }
        }

        [Fact]
        public void UnregistrationIsSubmitedThenRefused()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();
                Assert.True(Submited(Drop('A', "11111")));

                string unregistration = Drop('S', "11111");
                Assert.True(Submited(unregistration));
                Assert.Equal("D", Tracking(unregistration).Event);

                // A second unregistration of the same patient is expected to be rejected with code
                // 0030.
                string again = Drop('S', "11111");
                Assert.True(Rejected(again));
                Assert.Equal("0030", Tracking(again).MsgCode);
            }
        }

        [Fact]
        public void FileWithBadMetadataIsRejected()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            StartWatcher();
            string name = _prefix + "9_A.xml";
            string temporary = Path.Combine(TestData.NewFolder(), name);
            File.WriteAllText(temporary, "<aqt><metadata version=\"1.0\" /></aqt>");
            File.Move(temporary, Path.Combine(_repository, name));

            Assert.True(Rejected(name));
        }

        [Fact]
        public void ExpiredPasswordIsRenewedBeforeTheSend()
        {
            // There is no LastPwdUpdate here, unlike in Settings, so the stored password is
            // expected to be treated as expired.
            TestData.WriteZalveLioSettings("RepositoryPath=\"" + _repository + "\" NoGMF=\"11111\" UserID=\"u1\" MachineID=\"M1\" MachinePwd=\"secret00\"");
            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                StartWatcher();
                Assert.True(Submited(Drop('A', "11111")));
            }

            ConfigurationFile settings = new ConfigurationFileManager().ConfigurationFile;
            Assert.NotEqual("secret00", settings.MachinePwd);
            Assert.True(settings.MachinePwd.Length >= 8);
            Assert.True(settings.LastPwdUpdateSpecified);
            Assert.True((DateTime.Now - settings.LastPwdUpdate).TotalMinutes < 5);
        }

        [Fact]
        public void FileStaysQueuedWhileTheServiceIsUnreachable()
        {
            TestData.WriteZalveLioSettings(Settings("11111"));
            StartWatcher();
            string name = Drop('A', "11111");
            System.Threading.Thread.Sleep(4000);
            Assert.True(File.Exists(Path.Combine(_repository, name)));

            using (new StandIn("InscrPersAssu.exe", StandIn.ExchangerPort, "M1", "secret00"))
            {
                Assert.True(Submited(name));
            }
        }
    }
}
