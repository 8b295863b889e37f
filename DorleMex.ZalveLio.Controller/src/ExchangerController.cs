/*
 * Wraps one Windows service through a ServiceController, mapping its status onto ServiceStatus and
 * raising StatusChange on every assignment, even an unchanged one. RefreshStatus reads the status;
 * the constructor, Start and Stop call it.
 */
using System;
using System.ServiceProcess;
using DorleMex.ZalveLio.Core;

namespace DorleMex.ZalveLio.Controller
{
	public class ExchangerController
	{
		private ServiceController _serviceController;
		private ServiceStatus _serviceStatus;

		public ExchangerController()
			: this(Constants.ServiceName)
		{
		}

		public ExchangerController(string serviceName)
		{
			_serviceController = new ServiceController(serviceName);
			this.RefreshStatus();
		}

		public ServiceStatus ServiceStatus
		{
			set
			{
				_serviceStatus = value;
				OnStatusChange(this.ServiceStatus);
			}
			get
			{
				return _serviceStatus;
			}
		}
		
		public event ServiceEventHandler StatusChange;

		protected virtual void OnStatusChange(ServiceStatus serviceStatus)
		{
			if (StatusChange != null) {
				StatusChange(this, new ServiceEventArgs(serviceStatus));
			}
		}

		public void RefreshStatus()
		{
		    try
		    {
		        _serviceController.Refresh();
		        switch (_serviceController.Status.ToString())
		        {
		            case "Running":
		                this.ServiceStatus = ServiceStatus.Running;
		                break;
		            case "Stopped":
		                this.ServiceStatus = ServiceStatus.Stopped;
		                break;
                    // Pending states such as StartPending also land here, so a service in
                    // transition reads as NotFound.
                    default:
                        this.ServiceStatus = ServiceStatus.NotFound;
                        break;
		        }
		    }
		    catch(Exception)
		    {
                // A missing service, or any other failure while reading it, becomes NotFound
                // instead of an exception.
                this.ServiceStatus = ServiceStatus.NotFound;
		    }
		}

		public void Start()
		{
			this.RefreshStatus();
			if (this.ServiceStatus == ServiceStatus.Stopped)
			{
				_serviceController.Start();
				// If Running is not reached within the configured seconds, WaitForStatus throws
				// and the final refresh is skipped.
				_serviceController.WaitForStatus
					(ServiceControllerStatus.Running, 
					TimeSpan.FromSeconds(ZalveLio.Controller.Properties.Settings.Default.ExchangerTimeout));
			}
			RefreshStatus();
		}

		public void Stop()
		{
			if (_serviceController.CanStop)
			{
				_serviceController.Stop();
				_serviceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
			}
			RefreshStatus();
		}
	}
}
