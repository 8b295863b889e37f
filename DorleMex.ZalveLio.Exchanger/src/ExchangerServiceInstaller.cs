using System.Configuration.Install;
using System.ComponentModel;
using System.ServiceProcess;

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
            // Set after InitializeComponent, so this name overrides the one assigned there.
            serviceInstaller.ServiceName = "DorleMex.ZalveLio.Exchanger";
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
