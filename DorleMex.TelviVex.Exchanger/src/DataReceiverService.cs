using System.ServiceProcess;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Service fetching the prescriptions that request files ask for, under the name MainForm
    /// controls.
    /// </summary>
    public class DataReceiverService : ServiceBase
    {
        private DataReceiver _receiver;

        public DataReceiverService()
        {
            AutoLog = false;
            ServiceName = "DorleMex.TelviVex.DataReceiver";
        }

        protected override void OnStart(string[] args)
        {
            _receiver = new DataReceiver();
            _receiver.Start();
        }

        protected override void OnStop()
        {
            _receiver.Stop();
            _receiver = null;
        }
    }
}
