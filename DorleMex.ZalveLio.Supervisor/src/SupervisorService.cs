/*
 * Windows service that, on start, reads the repository path from the configuration file and starts
 * a tracking-file watcher on it. On stop it shuts that watcher down. Start and stop are written to
 * the event log under LogSourceName.
 */
using System.ComponentModel;
using System.ServiceProcess;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Supervisor.Properties;
using DorleMex.ZalveLio.Supervisor.Tracking;

namespace DorleMex.ZalveLio.Supervisor
{
	public class SupervisorService : ServiceBase
	{
		#region Constructor

		public SupervisorService()
		{
			InitializeComponent();
		}

		#endregion

		#region Protected Methods

		protected override void OnStart(string[] args)
		{
			try {
				ConfigurationFileManager manager = new ConfigurationFileManager();
				ConfigurationFile configuration = manager.ConfigurationFile;
				_watcher = new TrackingFileWatcher(configuration.RepositoryPath);
				_watcher.Start();

				EventLogger.AddInformation(Settings.Default.LogSourceName, "Service démarré.");
			}
			catch {
				EventLogger.AddError(Settings.Default.LogSourceName, "Service incapable de démarrer.");
				throw;
			}
		}

		protected override void OnStop()
		{
			// This relies on OnStart having set _watcher.
			_watcher.Stop();
			_watcher = null;
			EventLogger.AddInformation(Settings.Default.LogSourceName, "Service arrêté.");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// AutoLog is off because the service writes its own start and stop entries. ServiceName
		/// must match the installer's name.
		/// </summary>
		private void InitializeComponent() {
			AutoLog = false;
			ServiceName = "ZalveLioSynchronizer";
		}

		#endregion

		#region Private Data

		private TrackingFileWatcher _watcher;
		private IContainer components;
		#endregion
	}
}
