using System.ServiceProcess;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Service sending the patient files to TelviVex as they arrive, under the name MainForm
    /// controls.
    /// </summary>
    public class DataTransmitterService : ServiceBase
    {
        private DataTransmitter _transmitter;

        public DataTransmitterService()
        {
            AutoLog = false;
            ServiceName = "DorleMex.TelviVex.DataTransmitter";
        }

        protected override void OnStart(string[] args)
        {
            _transmitter = new DataTransmitter();
            _transmitter.Start();
        }

        protected override void OnStop()
        {
            _transmitter.Stop();
            _transmitter = null;
        }
    }
}
