/*
 * Registers both exchanger services with the Windows installer tooling. One process installer sets
 * the account that the shared process runs under, and two service installers give each service its
 * name and an automatic start type.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as InstallUtil find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class ExchangerServiceInstaller : Installer
    {
        private ServiceProcessInstaller _serviceProcessInstaller;
        private ServiceInstaller _transmitterInstaller;
        private ServiceInstaller _receiverInstaller;

        /// <summary>
        /// The ServiceNames are those that DataTransmitterService and DataReceiverService set and
        /// that MainForm controls.
        /// </summary>
        public ExchangerServiceInstaller()
        {
            _serviceProcessInstaller = new ServiceProcessInstaller();
            // LocalSystem needs no credentials, so Username and Password are left null.
            _serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            _serviceProcessInstaller.Password = null;
            _serviceProcessInstaller.Username = null;

            _transmitterInstaller = new ServiceInstaller();
            _transmitterInstaller.ServiceName = "DorleMex.TelviVex.DataTransmitter";
            _transmitterInstaller.StartType = ServiceStartMode.Automatic;

            _receiverInstaller = new ServiceInstaller();
            _receiverInstaller.ServiceName = "DorleMex.TelviVex.DataReceiver";
            _receiverInstaller.StartType = ServiceStartMode.Automatic;

            // Both services share the one process installer, since Program.Main runs them in the
            // same process.
            Installers.AddRange(new Installer[] { _serviceProcessInstaller, _transmitterInstaller, _receiverInstaller });
        }
    }
}
