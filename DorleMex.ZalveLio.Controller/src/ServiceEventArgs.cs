using System;

namespace DorleMex.ZalveLio.Controller
{
    public delegate void ServiceEventHandler(object sender, ServiceEventArgs e);

    /// <summary>
    /// The status an ExchangerController has just read.
    /// </summary>
    public class ServiceEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so handlers can read the status but not change it.
        /// </summary>
        private ServiceStatus _serviceStatus;

        public ServiceEventArgs(ServiceStatus serviceStatus)
        {
            _serviceStatus = serviceStatus;
        }

        public ServiceStatus ServiceStatus
        {
            get { return _serviceStatus; }
        }
    }
}
