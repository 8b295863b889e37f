using System;
using System.Windows.Forms;
using DorleMex.TelviVex.Core.Configuration;

namespace DorleMex.TelviVex.Controller
{
    /// <summary>
    /// Options de l'interface TelviVex : dossiers sources, identification auprès de TelviVex et
    /// journalisation.
    /// </summary>
    public partial class OptionsForm : Form
    {
        // The settings file is read here, so a missing one raises ConfigurationNotFoundException
        // while the dialog is built.
        readonly ConfigurationFileManager _configurationFileManager = new ConfigurationFileManager();

        public OptionsForm()
        {
            InitializeComponent();
            SetupBindings();
        }

        void SetupBindings()
        {
            ConfigurationFile configuration = _configurationFileManager.ConfigurationFile;
            patientSourcePath.DataBindings.Add("Text", configuration, "PatientSourcePath", true, DataSourceUpdateMode.OnPropertyChanged);
            prescriptionSourcePath.DataBindings.Add("Text", configuration, "PrescriptionSourcePath", true, DataSourceUpdateMode.OnPropertyChanged);
            userName.DataBindings.Add("Text", configuration, "UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            password.DataBindings.Add("Text", configuration, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
            clinicID.DataBindings.Add("Text", configuration, "ClinicID", true, DataSourceUpdateMode.OnPropertyChanged);
            deactivateLog.DataBindings.Add("Checked", configuration, "DeactivateLog", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Bound fields change the settings in memory only; nothing reaches disk before OK.
            _configurationFileManager.Serialize();
        }
    }
}
