/*
 * Installer found by installation tools through RunInstaller. It registers the service to run
 * under LocalSystem and start automatically.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace DorleMex.ZalveLio.Supervisor
{
	[RunInstaller(true)]
	public class SupervisorServiceInstaller : Installer
	{
		#region Constructors

		public SupervisorServiceInstaller()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The service name here must equal the one SupervisorService sets.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller = new ServiceProcessInstaller();
			this.serviceInstaller = new ServiceInstaller();

			this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
			this.serviceProcessInstaller.Password = null;
			this.serviceProcessInstaller.Username = null;

			this.serviceInstaller.ServiceName = "ZalveLioSynchronizer";
			this.serviceInstaller.StartType = ServiceStartMode.Automatic;
			this.Installers.AddRange(new Installer[] { this.serviceProcessInstaller, this.serviceInstaller });
		}

		#endregion

		#region Private Fields

		private IContainer components;
		private ServiceProcessInstaller serviceProcessInstaller;
		private ServiceInstaller serviceInstaller;

		#endregion
	}
}
