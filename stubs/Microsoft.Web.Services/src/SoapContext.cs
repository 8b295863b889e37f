// Stand-in for Microsoft Web Services Enhancements (WSE): the context of one SOAP message and
// its DIME attachments.
using Microsoft.Web.Services.Dime;

namespace Microsoft.Web.Services
{
    public class SoapContext
    {
        private DimeAttachmentCollection _attachments = new DimeAttachmentCollection();

        public DimeAttachmentCollection Attachments
        {
            get { return _attachments; }
        }
    }
}
