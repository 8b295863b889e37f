// Stand-in for Microsoft Web Services Enhancements (WSE): the client protocol that carries a
// SoapContext for the request and one for the response. Only the members the project calls.
using System.Web.Services.Protocols;

namespace Microsoft.Web.Services
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private SoapContext _requestSoapContext = new SoapContext();
        private SoapContext _responseSoapContext = new SoapContext();

        public SoapContext RequestSoapContext
        {
            get { return _requestSoapContext; }
        }

        public SoapContext ResponseSoapContext
        {
            get { return _responseSoapContext; }
        }
    }
}
