/*
 * Runs as a Windows service. On start it reads the repository path from the configuration file and
 * starts a TransmissionFileWatcher on that folder, and on stop it shuts the watcher down. Start
 * and stop are logged through EventLogger under the LogSourceName setting, and a failed start is
 * logged and then passed on to the service controller.
 */
using System.ComponentModel;
using System.ServiceProcess;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Exchanger.Transmission;
using DorleMex.ZalveLio.Exchanger.Properties;

namespace DorleMex.ZalveLio.Exchanger
{
    public class ExchangerService : ServiceBase
    {
        TransmissionFileWatcher _watcher;
        private IContainer components;

        public ExchangerService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                ConfigurationFileManager confFileManager = new ConfigurationFileManager();
                ConfigurationFile confFile = confFileManager.ConfigurationFile;
                _watcher = new TransmissionFileWatcher(confFile.RepositoryPath);
                _watcher.Start();
                EventLogger.AddInformation(Settings.Default.LogSourceName, "Service démarré.");
            }
            catch
            {
                EventLogger.AddError(Settings.Default.LogSourceName, "Service incapable de démarrer.");
                // Rethrowing makes the service controller report the start as failed instead of
                // running with no watcher.
                throw;
            }
        }

        protected override void OnStop()
        {
            _watcher.Stop();
            _watcher = null;
            EventLogger.AddInformation(Settings.Default.LogSourceName, "Service arrêté.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turning AutoLog off stops ServiceBase from writing its own start and stop entries,
        /// because OnStart and OnStop already log them through EventLogger.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoLog = false;
            this.ServiceName = "DorleMexZalveLio";
        }
    }
}
