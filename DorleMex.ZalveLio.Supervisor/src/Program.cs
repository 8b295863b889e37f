using System.ServiceProcess;

namespace DorleMex.ZalveLio.Supervisor
{
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		static void Main()
		{
			ServiceBase[] ServicesToRun;
			ServicesToRun = new ServiceBase[] { new SupervisorService() };
			// Run blocks until the service stops.
			ServiceBase.Run(ServicesToRun);
		}
	}
}
