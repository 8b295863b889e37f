// Stand-in for Microsoft Web Services Enhancements (WSE): one DIME attachment, its media type
// and its content.
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Web.Services.Dime
{
    /// <summary>
    /// WSE's TypeFormatEnum also has AbsoluteUri and other formats, but this stub's enum has
    /// MediaType only.
    /// </summary>
    public enum TypeFormatEnum
    {
        MediaType
    }

    public class DimeAttachment
    {
        private string _type;
        private TypeFormatEnum _typeFormat;
        private Stream _stream;

        public DimeAttachment(string type, TypeFormatEnum typeFormat, Stream stream)
        {
            _type = type;
            _typeFormat = typeFormat;
            _stream = stream;
        }

        public string Type
        {
            get { return _type; }
        }

        public TypeFormatEnum TypeFormat
        {
            get { return _typeFormat; }
        }

        public Stream Stream
        {
            get { return _stream; }
        }
    }

    public class DimeAttachmentCollection : Collection<DimeAttachment>
    {
    }
}
