// Stand-in for the ministry's enrolment web service (InscrPersAssu.asmx) and its machine-password
// service (ChangMotpsIdMachin.asmx), for running and testing here. It listens on 127.0.0.1 at the
// port given at its start and accepts the machine id and password given there, by HTTP Basic
// authentication (401 otherwise). It keeps each GMF's patients, pending or enrolled, in memory.
//
//     mono InscrPersAssu.exe <port> <machine id> <machine password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Microsoft.Web.Services.Dime;

namespace InscrPersAssu
{
    public static class Program
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static string _machineId;
        private static string _machinePassword;
        private static readonly Enrolments _enrolments = new Enrolments();

        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: InscrPersAssu.exe <port> <machine id> <machine password>");
                Environment.Exit(2);
            }
            _machineId = args[1];
            _machinePassword = args[2];

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    Reply(context.Response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            // The whole request is read before any answer, a refusal included, so that the client
            // is never cut off while it sends.
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            body.Position = 0;

            string credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_machineId + ":" + _machinePassword));
            if (context.Request.Headers["Authorization"] != credentials)
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"InscrPersAssu\"");
                Reply(context.Response, 401, "text/plain", Encoding.UTF8.GetBytes("Identifiant machine refusé."));
                return;
            }

            byte[] envelope;
            XmlDocument document = null;
            if (context.Request.ContentType != null && context.Request.ContentType.StartsWith(DimeRecord.ContentType))
            {
                List<DimeRecord> records = DimeRecord.Read(body);
                envelope = records[0].Data;
                if (records.Count > 1)
                {
                    document = new XmlDocument();
                    document.Load(new MemoryStream(records[1].Data));
                }
            }
            else
            {
                envelope = body.ToArray();
            }

            XmlDocument request = new XmlDocument();
            request.Load(new MemoryStream(envelope));
            XmlElement operation = FirstElement(request.GetElementsByTagName("Body", SoapNamespace)[0]);
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            foreach (XmlNode node in operation.ChildNodes)
            {
                if (node is XmlElement)
                {
                    parameters[node.LocalName] = node.InnerText;
                }
            }

            string message;
            byte[] attachment = null;
            string name = operation.LocalName.Replace("NouveauNe", "");
            switch (name)
            {
                case "InscrirePersAssuGmf":
                    message = _enrolments.Register(document);
                    break;
                case "ConfirmerInscriptionPersAssuGmf":
                    message = _enrolments.Confirm(parameters["_strNoGmf"], PatientKey(parameters));
                    break;
                case "AnnulerInscriptionPersAssuGmf":
                    message = _enrolments.Cancel(parameters["_strNoGmf"], PatientKey(parameters));
                    break;
                case "ModifierInscriptionPersAssuGmf":
                    message = _enrolments.Update(parameters["_strNoGmf"], PatientKey(parameters));
                    break;
                case "DesinscrirePersAssuGmf":
                    message = _enrolments.Unregister(parameters["_strNoGmf"], PatientKey(parameters));
                    break;
                case "ObtenirListePersAssuGmf":
                    message = string.Empty;
                    attachment = _enrolments.List(parameters["_strNoGmf"]);
                    break;
                case "ChangerMotPasseIdMachine":
                    message = ChangePassword(parameters["_strMotPasse"], parameters["_strNouveauMotPasse"]);
                    break;
                default:
                    Reply(context.Response, 400, "text/plain", Encoding.UTF8.GetBytes("Opération inconnue : " + operation.LocalName));
                    return;
            }
            Console.WriteLine(operation.LocalName + ": " + (message == string.Empty ? "succès" : message));

            byte[] response = ResponseEnvelope(operation, message);
            if (attachment == null)
            {
                Reply(context.Response, 200, "text/xml; charset=utf-8", response);
                return;
            }
            MemoryStream dime = new MemoryStream();
            DimeRecord.Write(dime, new[] { new DimeRecord(DimeRecord.SoapEnvelopeType, true, response), new DimeRecord("text/xml; charset=utf-8", false, attachment) });
            Reply(context.Response, 200, DimeRecord.ContentType, dime.ToArray());
        }

        /// <summary>
        /// A patient is known by NAM, or by first name and parent's NAM for a newborn.
        /// </summary>
        private static string PatientKey(Dictionary<string, string> parameters)
        {
            string nam;
            if (parameters.TryGetValue("_strNamPersAssu", out nam))
            {
                return nam;
            }
            return parameters["_strPrenomPersAssu"] + "/" + parameters["_strNamParent"];
        }

        private static string ChangePassword(string current, string next)
        {
            if (current != _machinePassword)
            {
                return Enrolments.Feedback("Erreur", "0090", "Mot de passe actuel invalide.");
            }
            if (next == null || next == current || next.Length < 8)
            {
                return Enrolments.Feedback("Erreur", "0091", "Le nouveau mot de passe doit différer de l'actuel et compter au moins 8 caractères.");
            }
            _machinePassword = next;
            return string.Empty;
        }

        private static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node is XmlElement)
                {
                    return (XmlElement)node;
                }
            }
            throw new InvalidDataException("Empty SOAP body.");
        }

        private static byte[] ResponseEnvelope(XmlElement operation, string message)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement(operation.LocalName + "Response", operation.NamespaceURI);
                writer.WriteElementString("_strMessage", operation.NamespaceURI, message);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            // One request a connection: a client never reuses a connection to a stand-in that a
            // test has since restarted.
            response.KeepAlive = false;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
