// Stand-in for Microsoft Web Services Enhancements (WSE): reads and writes DIME messages
// (Direct Internet Message Encapsulation), a sequence of records, each with a type and its data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Web.Services.Dime
{
    /// <summary>
    /// WSE reads and writes DIME messages through its DimeReader and DimeWriter classes over
    /// streams. This stub's record instead keeps all of its data in memory, and the static Read and
    /// Write below handle a whole message at once.
    /// </summary>
    public class DimeRecord
    {
        public const string ContentType = "application/dime";
        public const string SoapEnvelopeType = "http://schemas.xmlsoap.org/soap/envelope/";

        private const byte Version = 0x08;
        private const byte MessageBegin = 0x04;
        private const byte MessageEnd = 0x02;
        private const byte Chunked = 0x01;
        private const byte MediaTypeFormat = 0x10;
        private const byte AbsoluteUriFormat = 0x20;

        // The record's data goes on in the next record's chunk.
        private bool _open;

        public DimeRecord(string type, bool absoluteUri, byte[] data)
        {
            Type = type;
            AbsoluteUri = absoluteUri;
            Data = data;
        }

        public string Type { get; private set; }

        /// <summary>
        /// The type is an absolute URI (the SOAP envelope) rather than a media type.
        /// </summary>
        public bool AbsoluteUri { get; private set; }

        public byte[] Data { get; private set; }

        public static void Write(Stream stream, IList<DimeRecord> records)
        {
            for (int i = 0; i < records.Count; i++)
            {
                byte[] id = Encoding.ASCII.GetBytes("uuid:" + Guid.NewGuid());
                byte[] type = Encoding.ASCII.GetBytes(records[i].Type);
                byte[] data = records[i].Data;
                // WSE's writer can split a record into chunks. Write here never sets the chunk
                // flag, writes no options and gives each record a fresh uuid as its id.
                byte flags = (byte)(Version | (i == 0 ? MessageBegin : 0) | (i == records.Count - 1 ? MessageEnd : 0));
                byte[] header =
                {
                    flags, records[i].AbsoluteUri ? AbsoluteUriFormat : MediaTypeFormat, 0, 0,
                    (byte)(id.Length >> 8), (byte)id.Length, (byte)(type.Length >> 8), (byte)type.Length,
                    (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length
                };
                stream.Write(header, 0, header.Length);
                WritePadded(stream, id);
                WritePadded(stream, type);
                WritePadded(stream, data);
            }
        }

        /// <summary>
        /// Reads every record up to the one marked as the message's end; chunks are joined into
        /// their record.
        /// </summary>
        public static List<DimeRecord> Read(Stream stream)
        {
            List<DimeRecord> records = new List<DimeRecord>();
            bool end = false;
            while (!end)
            {
                byte[] header = ReadExactly(stream, 12);
                int optionsLength = (header[2] << 8) | header[3];
                int idLength = (header[4] << 8) | header[5];
                int typeLength = (header[6] << 8) | header[7];
                int dataLength = (header[8] << 24) | (header[9] << 16) | (header[10] << 8) | header[11];
                ReadPadded(stream, optionsLength);
                ReadPadded(stream, idLength);
                string type = Encoding.ASCII.GetString(ReadPadded(stream, typeLength));
                byte[] data = ReadPadded(stream, dataLength);

                DimeRecord last = records.Count > 0 ? records[records.Count - 1] : null;
                if (last != null && last._open)
                {
                    byte[] joined = new byte[last.Data.Length + data.Length];
                    Buffer.BlockCopy(last.Data, 0, joined, 0, last.Data.Length);
                    Buffer.BlockCopy(data, 0, joined, last.Data.Length, data.Length);
                    last.Data = joined;
                    last._open = (header[0] & Chunked) != 0;
                }
                else
                {
                    DimeRecord record = new DimeRecord(type, (header[1] & 0xF0) == AbsoluteUriFormat, data);
                    record._open = (header[0] & Chunked) != 0;
                    records.Add(record);
                }
                end = (header[0] & MessageEnd) != 0;
            }
            return records;
        }

        private static void WritePadded(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(new byte[3], 0, (4 - bytes.Length % 4) % 4);
        }

        private static byte[] ReadPadded(Stream stream, int length)
        {
            byte[] bytes = ReadExactly(stream, length);
            ReadExactly(stream, (4 - length % 4) % 4);
            return bytes;
        }

        private static byte[] ReadExactly(Stream stream, int length)
        {
            byte[] bytes = new byte[length];
            int read = 0;
            while (read < length)
            {
                int count = stream.Read(bytes, read, length - read);
                if (count == 0)
                {
                    throw new EndOfStreamException("DIME message cut short.");
                }
                read += count;
            }
            return bytes;
        }
    }
}
