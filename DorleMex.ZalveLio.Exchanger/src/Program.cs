/*
 * Entry point that hands one ExchangerService to the service control manager; ServiceBase.Run
 * blocks until the service stops.
 */
using System.ServiceProcess;

namespace DorleMex.ZalveLio.Exchanger
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ExchangerService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
