// Stand-in for Microsoft Web Services Enhancements (WSE): the HTTP request of one call, which
// wraps the SOAP envelope and the request context's attachments into a DIME message and unwraps
// a DIME reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Microsoft.Web.Services.Dime;

namespace Microsoft.Web.Services
{
    internal class DimeWebRequest : WebRequest
    {
        private readonly WebRequest _request;
        private readonly SoapContext _requestContext;
        private readonly SoapContext _responseContext;
        private MemoryStream _envelope;

        public DimeWebRequest(WebRequest request, SoapContext requestContext, SoapContext responseContext)
        {
            _request = request;
            _requestContext = requestContext;
            _responseContext = responseContext;
        }

        public override string Method { get { return _request.Method; } set { _request.Method = value; } }
        public override string ContentType { get { return _request.ContentType; } set { _request.ContentType = value; } }
        public override long ContentLength { get { return _request.ContentLength; } set { _request.ContentLength = value; } }
        public override WebHeaderCollection Headers { get { return _request.Headers; } set { _request.Headers = value; } }
        public override ICredentials Credentials { get { return _request.Credentials; } set { _request.Credentials = value; } }
        public override bool UseDefaultCredentials { get { return _request.UseDefaultCredentials; } set { _request.UseDefaultCredentials = value; } }
        public override bool PreAuthenticate { get { return _request.PreAuthenticate; } set { _request.PreAuthenticate = value; } }
        public override int Timeout { get { return _request.Timeout; } set { _request.Timeout = value; } }
        public override string ConnectionGroupName { get { return _request.ConnectionGroupName; } set { _request.ConnectionGroupName = value; } }
        public override IWebProxy Proxy { get { return _request.Proxy; } set { _request.Proxy = value; } }
        public override Uri RequestUri { get { return _request.RequestUri; } }

        /// <summary>
        /// Without attachments the envelope goes straight to the HTTP request.
        /// </summary>
        public override Stream GetRequestStream()
        {
            if (_requestContext.Attachments.Count == 0)
            {
                return _request.GetRequestStream();
            }
            _envelope = new MemoryStream();
            return _envelope;
        }

        public override WebResponse GetResponse()
        {
            if (_envelope != null)
            {
                List<DimeRecord> records = new List<DimeRecord>();
                records.Add(new DimeRecord(DimeRecord.SoapEnvelopeType, true, _envelope.ToArray()));
                foreach (DimeAttachment attachment in _requestContext.Attachments)
                {
                    records.Add(new DimeRecord(attachment.Type, attachment.TypeFormat != TypeFormatEnum.MediaType, ReadAll(attachment.Stream)));
                }
                _request.ContentType = DimeRecord.ContentType;
                using (Stream stream = _request.GetRequestStream())
                {
                    DimeRecord.Write(stream, records);
                }
            }

            WebResponse response = _request.GetResponse();
            if (response.ContentType == null || !response.ContentType.StartsWith(DimeRecord.ContentType, StringComparison.OrdinalIgnoreCase))
            {
                return response;
            }

            List<DimeRecord> reply;
            using (Stream stream = response.GetResponseStream())
            {
                reply = DimeRecord.Read(stream);
            }
            for (int i = 1; i < reply.Count; i++)
            {
                // Every reply attachment is marked MediaType whatever its record's type format,
                // since this stub's enum has no other value.
                _responseContext.Attachments.Add(new DimeAttachment(reply[i].Type, TypeFormatEnum.MediaType, new MemoryStream(reply[i].Data)));
            }
            return new DimeWebResponse(response, reply[0].Data);
        }

        /// <summary>
        /// The attachment's content, read from the stream's current position.
        /// </summary>
        private static byte[] ReadAll(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    /// <summary>
    /// The SOAP envelope of a DIME reply, seen as a plain SOAP reply.
    /// </summary>
    internal class DimeWebResponse : WebResponse
    {
        private readonly WebResponse _response;
        private readonly byte[] _envelope;

        public DimeWebResponse(WebResponse response, byte[] envelope)
        {
            _response = response;
            _envelope = envelope;
        }

        /// <summary>
        /// Setting ContentType or ContentLength does nothing, so the reply always reads as UTF-8
        /// XML whose length is the envelope's.
        /// </summary>
        public override string ContentType { get { return "text/xml; charset=utf-8"; } set { } }
        public override long ContentLength { get { return _envelope.Length; } set { } }
        public override WebHeaderCollection Headers { get { return _response.Headers; } }
        public override Uri ResponseUri { get { return _response.ResponseUri; } }

        public override Stream GetResponseStream()
        {
            return new MemoryStream(_envelope);
        }

        public override void Close()
        {
            _response.Close();
        }
    }
}
