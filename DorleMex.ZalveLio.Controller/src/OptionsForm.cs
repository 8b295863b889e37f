/*
 * Edits the application's settings in a tabbed dialog and writes them out when OK is clicked. Most
 * controls bind straight to the shared configuration object, so typing updates it at once. The
 * yes/no answers are copied by hand when the form loads and again on OK. The database tab reads
 * one connection string from the Supervisor or Synchronizer config file next to this assembly and
 * exposes its parts through DbServer and DbPath. On OK, that connection string is written back to
 * every one of those files that exists. Cancel has no handler, so nothing is written to disk.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Windows.Forms;
using DorleMex.ZalveLio.Controller.Properties;
using DorleMex.ZalveLio.Core.Configuration;
using System.IO;
using System.Reflection;
using TaskScheduler;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace DorleMex.ZalveLio.Controller
{
    public partial class OptionsForm : Form, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Compared against the scheduler's task names with ".job" appended, so it must match the
        /// scheduled task's name exactly, including case.
        /// </summary>
        private const string TaskName = "DorleMex ZalveLio Synchronizer";

        /// <summary>
        /// One instance per form, so edits made through the bindings stay in memory until
        /// okBtn_Click calls Serialize.
        /// </summary>
        readonly ConfigurationFileManager _configurationFileManager = new ConfigurationFileManager();
        /// <summary>
        /// Holds the parsed connection string that DbServer and DbPath read and write. It stays
        /// empty until LoadDatabaseSettings fills it.
        /// </summary>
        readonly DbConnectionStringBuilder _connstrBuilder = new DbConnectionStringBuilder();
        /// <summary>
        /// Both flags are set in OptionsForm_Load from whether each config file exists. They decide
        /// which files are read and written.
        /// </summary>
        bool _supervisorInstalled;
        bool _synchronizerInstalled;

        public OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings are set up before the database string is loaded. The db fields therefore start
        /// empty and are refreshed by the change events that LoadDatabaseSettings raises.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            SetupBindings();

            _supervisorInstalled = File.Exists(GetSupervisorConfigPath());
            _synchronizerInstalled = File.Exists(GetSynchronizerConfigPath());

            if (!_supervisorInstalled && !_synchronizerInstalled)
            {
                // With no companion config to read or write, the database tab is hidden rather
                // than shown empty.
                tabControl.TabPages.Remove(dbTab);
            }
            else
            {
                LoadDatabaseSettings();
            }
        }

        private string GetSupervisorConfigPath()
        {
            // Resolves against the folder of the running assembly, not the current directory.
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                Settings.Default.SupervisorExeConfigFileName);
        }

        private string GetSynchronizerConfigPath()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                Settings.Default.SynchronizerExeConfigFileName);
        }

        private ConnectionStringSettings GetDatabaseSettings(Configuration config)
        {
            ConnectionStringsSection connectionStrings = (ConnectionStringsSection) config.GetSection("connectionStrings");
            // The connection string used is the one named by the dataConfiguration section's
            // default database, not necessarily the first entry.
            return connectionStrings.ConnectionStrings[GetDefaultDatabaseName(config)];
        }

        private string GetDefaultDatabaseName(Configuration config)
        {
            DatabaseSettings section = (DatabaseSettings)config.GetSection("dataConfiguration");
            return section.DefaultDatabase;
        }

        private Task GetTask(string taskName)
        {
            // The scheduler is released once the task is opened; the task is closed by its user.
            using (ScheduledTasks tasks = new ScheduledTasks())
            {
                Task result = null;
                // For example, "DorleMex ZalveLio Synchronizer" becomes "DorleMex ZalveLio
                // Synchronizer.job". The == comparison is ordinal and case-sensitive.
                string expectedTaskName = string.Format("{0}.job", taskName);
                string[] tasknames = tasks.GetTaskNames();
                foreach(string name in tasknames)
                {
                    if(expectedTaskName == name)
                    {
                        // Returns null when no name matches, which bSyncOptions_Click reports to
                        // the user.
                        result = tasks.OpenTask(name);
                    }
                }
                return result;
            }
        }

        private void LoadDatabaseSettings()
        {
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();

            // The Supervisor file is preferred when both exist, and both are expected to hold the
            // same server and catalog. The throw is reached only if this is called with neither
            // installed, which OptionsForm_Load rules out.
            if (_supervisorInstalled)
                configMap.ExeConfigFilename = GetSupervisorConfigPath();
            else if (_synchronizerInstalled)
                configMap.ExeConfigFilename = GetSynchronizerConfigPath();
            else
                throw new Exception();

            Configuration appConfig = ConfigurationManager.OpenMappedExeConfiguration(
                configMap, ConfigurationUserLevel.None);

            // Replaces the builder's whole contents, so any value typed earlier into the db fields
            // is discarded.
            _connstrBuilder.ConnectionString = GetDatabaseSettings(appConfig).ConnectionString;

            // Raised so the already-bound dbServer and dbPath text boxes re-read the newly loaded
            // values.
            OnPropertyChanged("DbServer");
            OnPropertyChanged("DbPath");
        }

        private void ApplyConnectionStringToConfigurationFile(string exeConfigFilename, bool allowPooling)
        {
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = exeConfigFilename;
            Configuration appConfig = ConfigurationManager.OpenMappedExeConfiguration(
                  configMap, ConfigurationUserLevel.None);

            // This writes into the shared builder, so the last Pooling value stays in memory. It
            // is set before each write, so every file gets its own value. The stored text is
            // "True" or "False".
            _connstrBuilder["Pooling"] = allowPooling.ToString();
            
            // Only the connection string of the default database entry is replaced. The rest of
            // the file is saved unchanged.
            GetDatabaseSettings(appConfig).ConnectionString = _connstrBuilder.ConnectionString;
            appConfig.Save();
        }

        private void SaveDatabaseSettings()
        {
            // When both files exist, both get the same server and catalog. They differ only in
            // Pooling: false for the Supervisor file, true for the Synchronizer file.
            if (_supervisorInstalled)
                ApplyConnectionStringToConfigurationFile(GetSupervisorConfigPath(), false);

            if (_synchronizerInstalled)
                ApplyConnectionStringToConfigurationFile(GetSynchronizerConfigPath(), true);
        }

        void SetupBindings()
        {
            // Onglet général
            noGMF.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "NoGMF", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged mode pushes every keystroke into the configuration object, not
            // only when focus leaves the field.
            userID.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "UserID",
                                true, DataSourceUpdateMode.OnPropertyChanged);
            machineID.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "MachineID", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
            machinePwd.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "MachinePwd", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
            // The designer limits this control to at least 100000. A stored value below that
            // minimum is not clamped by any shown code.
            PatientListReceiverTimeout.DataBindings.Add("Value", _configurationFileManager.ConfigurationFile, "PatientListReceiverTimeout", 
                                true, DataSourceUpdateMode.OnPropertyChanged);

            // Onglet des répertoires
            repositoryPath.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "RepositoryPath", 
                                true, DataSourceUpdateMode.OnPropertyChanged);

            // Onglet des préférences
            pwdUpdateFrequency.DataBindings.Add("Value", _configurationFileManager.ConfigurationFile, "PwdUpdateFrequency", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
            // The text box is disabled in the designer, so this binding only displays the value.
            lastPwdUpdate.DataBindings.Add("Text", _configurationFileManager.ConfigurationFile, "LastPwdUpdate", 
                                true, DataSourceUpdateMode.OnPropertyChanged);

            // Onglet des questions
            answerGM0042.SelectedIndex = _configurationFileManager.ConfigurationFile.AnswerGM0042 ? 0 : 1;
            // These combo boxes are not data-bound. Index 0 is "Oui" (true) and index 1 is "Non"
            // (false), and okBtn_Click converts them back.
            answerGM0057.SelectedIndex = _configurationFileManager.ConfigurationFile.AnswerGM0057 ? 0 : 1;
            answerGM0058.SelectedIndex = _configurationFileManager.ConfigurationFile.AnswerGM0058 ? 0 : 1;
            answerGM0068.SelectedIndex = _configurationFileManager.ConfigurationFile.AnswerGM0068 ? 0 : 1;
            answerGM0072.SelectedIndex = _configurationFileManager.ConfigurationFile.AnswerGM0072 ? 0 : 1;

            // Onglet base de données
            dbServer.DataBindings.Add("Text", this, "DbServer", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
            // Bound to this form's own properties. Updates flow through the property change events
            // raised in OnPropertyChanged.
            dbPath.DataBindings.Add("Text", this, "DbPath", 
                                true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// okBtn has DialogResult.OK, so the dialog closes after this handler returns. The other
        /// tabs' values are already in the configuration object through their bindings.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            // Onglet des questions
            _configurationFileManager.ConfigurationFile.AnswerGM0042 = answerGM0042.SelectedIndex == 0;
            _configurationFileManager.ConfigurationFile.AnswerGM0057 = answerGM0057.SelectedIndex == 0;
            _configurationFileManager.ConfigurationFile.AnswerGM0058 = answerGM0058.SelectedIndex == 0;
            _configurationFileManager.ConfigurationFile.AnswerGM0068 = answerGM0068.SelectedIndex == 0;
            _configurationFileManager.ConfigurationFile.AnswerGM0072 = answerGM0072.SelectedIndex == 0;

            // Runs before the database save, so the configuration file is written even if the
            // connection string cannot be written.
            _configurationFileManager.Serialize();

            SaveDatabaseSettings();
        }

        private void repositoryBrowse_Click(object sender, EventArgs e)
        {
            DialogResult repoResult = repoBrowser.ShowDialog(this);
            if(repoResult == DialogResult.OK)
            {
                // Setting Text also updates RepositoryPath through the binding.
                repositoryPath.Text = repoBrowser.SelectedPath;
            }
        }

        private void repositoryTest_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The file list is thrown away. The call only checks that the path can be listed.
                // An empty path, a missing folder or denied access all raise an exception and show
                // the failure message.
                Directory.GetFiles(repositoryPath.Text, "*.*");
                MessageBox.Show(this, Resources.OptionsRepoTestSuccess, Resources.OptionsRepoTestCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show(this, Resources.OptionsRepoTestFailure, Resources.OptionsRepoTestCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs in finally so the wait cursor is cleared whether or not the check succeeds.
                Cursor.Current = Cursors.Arrow;
            }
        }

        #region Database Settings

        public string DbServer
        {
            // A key the connection string lacks reads as null: the binding reads it before the
            // database settings are loaded, and when no companion config is installed.
            get { return (string) GetConnectionStringValue("Data Source"); }
            set
            {
                // Writes straight into the builder. The config files change only when
                // SaveDatabaseSettings runs on OK.
                _connstrBuilder["Data Source"] = value;
                OnPropertyChanged("DbServer");
            }
        }

        public string DbPath
        {
            get { return (string) GetConnectionStringValue("Initial Catalog"); }
            set 
            {
                _connstrBuilder["Initial Catalog"] = value;
                OnPropertyChanged("DbPath");
            }
        }

        private object GetConnectionStringValue(string keyword)
        {
            object value;
            // When the keyword is absent, TryGetValue leaves value null, and that null is
            // returned.
            _connstrBuilder.TryGetValue(keyword, out value);
            return value;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // Mono's bindings to a plain object follow <Property>Changed events, not PropertyChanged.
        public event EventHandler DbServerChanged;
        public event EventHandler DbPathChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Only "DbServer" and "DbPath" are passed in this class, so any other name would raise
            // DbPathChanged.
            EventHandler changed = propertyName == "DbServer" ? DbServerChanged : DbPathChanged;
            if (changed != null)
            {
                changed(this, EventArgs.Empty);
            }
        }

        #endregion

        private void bSyncOptions_Click(object sender, EventArgs e)
        {
            Task syncTask = GetTask(TaskName);
            if(syncTask != null)
            {
                // Opens the scheduler's own property sheet on its Schedule page. The task is saved
                // and then closed after the sheet is dismissed.
                syncTask.DisplayPropertySheet(Task.PropPages.Schedule);
                syncTask.Save();
                syncTask.Close();
            }
            else
            {
                // Shown when GetTask finds no task whose name matches TaskName.
                MessageBox.Show("Tâche introuvable: " + TaskName);
            }
        }
    }
}
