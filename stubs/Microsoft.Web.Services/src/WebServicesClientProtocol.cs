// Stand-in for Microsoft Web Services Enhancements (WSE): the client protocol that carries a
// SoapContext for the request and one for the response. A call whose request context holds
// attachments goes out as a DIME message, the SOAP envelope first; a DIME reply fills the
// response context's attachments. Only the members the project calls.
using System;
using System.Net;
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

        protected override WebRequest GetWebRequest(Uri uri)
        {
            _responseSoapContext = new SoapContext();
            return new DimeWebRequest(base.GetWebRequest(uri), _requestSoapContext, _responseSoapContext);
        }
    }
}
