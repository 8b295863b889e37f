/*
 * Registers the service with the Windows installer tools so that it runs under the LocalSystem
 * account and starts automatically at boot, under the name in Constants.ServiceName.
 */
using System.Configuration.Install;
using System.ComponentModel;
using System.ServiceProcess;
using DorleMex.ZalveLio.Core;

namespace DorleMex.ZalveLio.Exchanger
{
    [RunInstaller(true)]
    public class ExchangerServiceInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller;
        private ServiceInstaller serviceInstaller;

        public ExchangerServiceInstaller()
        {

            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the service name set there.
            serviceInstaller.ServiceName = Constants.ServiceName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();
            this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            this.serviceInstaller.ServiceName = "DorleMex ZalveLio";
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;
            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller,
                this.serviceInstaller});
        }
    }
}
