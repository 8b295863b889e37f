using System.ServiceProcess;

namespace DorleMex.TelviVex.Exchanger
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new DataTransmitterService(),
                new DataReceiverService()
            };
            // Blocks until the service controller stops every listed service.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
