// Stand-in for the TelviVex exchange web service (PMISBridge.asmx), for running and testing here.
// It listens on 127.0.0.1 at the port given at its start, accepts the user name, password and
// clinic given there, keeps the patients sent to it in memory and answers prescription requests
// from a data file of prescriptions by patient id.
//
//     mono PMISBridge.exe <port> <user name> <password> <clinic id> [<prescriptions file>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace PMISBridge
{
    public static class Program
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Namespace = "http://www.telvivex.example/";

        private static string _userName;
        private static string _password;
        private static string _clinicId;
        private static XmlDocument _prescriptions = new XmlDocument();
        private static readonly HashSet<string> _patients = new HashSet<string>();

        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: PMISBridge.exe <port> <user name> <password> <clinic id> [<prescriptions file>]");
                Environment.Exit(2);
            }
            _userName = args[1];
            _password = args[2];
            _clinicId = args[3];
            _prescriptions.Load(args.Length > 4 ? args[4] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prescriptions.xml"));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body;
                int status = 200;
                try
                {
                    body = Handle(context.Request.InputStream);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    status = 500;
                    body = Encoding.UTF8.GetBytes(ex.Message);
                }
                context.Response.StatusCode = status;
                context.Response.KeepAlive = false;
                context.Response.ContentType = status == 200 ? "text/xml; charset=utf-8" : "text/plain";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static byte[] Handle(Stream input)
        {
            XmlDocument request = new XmlDocument();
            request.Load(input);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("t", Namespace);
            XmlElement operation = (XmlElement)request.GetElementsByTagName("Body", SoapNamespace)[0].SelectSingleNode("t:*", ns);

            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement(operation.LocalName + "Response", Namespace);
                writer.WriteStartElement(operation.LocalName + "Result", Namespace);
                switch (operation.LocalName)
                {
                    case "SetPatientBatch2":
                        bool accepted = SetPatientBatch(operation, ns);
                        Console.WriteLine("SetPatientBatch2: " + accepted);
                        writer.WriteString(accepted ? "true" : "false");
                        break;
                    case "GetPrescriptionsFromPMISId":
                        WritePrescriptions(writer, operation, ns);
                        break;
                    default:
                        throw new InvalidDataException("Opération inconnue : " + operation.LocalName);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static string Text(XmlNode parent, string name, XmlNamespaceManager ns)
        {
            XmlNode node = parent.SelectSingleNode("t:" + name, ns);
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// Refuses wrong credentials, a patient without patientid and the deletion of an unknown
        /// patient; otherwise stores, updates or removes every patient of the batch.
        /// </summary>
        private static bool SetPatientBatch(XmlElement operation, XmlNamespaceManager ns)
        {
            if (Text(operation, "userName", ns) != _userName || Text(operation, "password", ns) != _password)
            {
                return false;
            }
            XmlNodeList patients = operation.SelectNodes("t:patients/t:WSPatient2", ns);
            foreach (XmlNode patient in patients)
            {
                string id = Text(patient, "patientid", ns);
                if (string.IsNullOrEmpty(id) || (Text(patient, "delete", ns) == "1" && !_patients.Contains(id)))
                {
                    return false;
                }
            }
            foreach (XmlNode patient in patients)
            {
                string id = Text(patient, "patientid", ns);
                if (Text(patient, "delete", ns) == "1")
                {
                    _patients.Remove(id);
                }
                else
                {
                    _patients.Add(id);
                }
            }
            return true;
        }

        /// <summary>
        /// Code 0 with the patient's prescriptions, 1 for a known patient without any, another code
        /// with a French message otherwise.
        /// </summary>
        private static void WritePrescriptions(XmlWriter writer, XmlElement operation, XmlNamespaceManager ns)
        {
            string patientId = Text(operation, "pmisId", ns);
            XmlNode known = _prescriptions.SelectSingleNode("/prescriptions/patient[@id='" + patientId.Replace("'", "") + "']");
            int code;
            string message;
            if (Text(operation, "userName", ns) != _userName || Text(operation, "password", ns) != _password)
            {
                code = 2;
                message = "Nom d'utilisateur ou mot de passe invalide.";
            }
            else if (Text(operation, "clinicId", ns) != _clinicId)
            {
                code = 3;
                message = "Clinique inconnue.";
            }
            else if (known == null && !_patients.Contains(patientId))
            {
                code = 4;
                message = "Patient inconnu.";
            }
            else
            {
                code = known != null && known.HasChildNodes ? 0 : 1;
                message = code == 0 ? "Prescriptions trouvées." : "Aucune prescription pour ce patient.";
            }
            Console.WriteLine("GetPrescriptionsFromPMISId " + patientId + ": " + code);

            writer.WriteStartElement("Result", Namespace);
            writer.WriteElementString("Code", Namespace, code.ToString());
            writer.WriteElementString("MessageFr", Namespace, message);
            writer.WriteEndElement();
            if (code > 1)
            {
                return;
            }
            writer.WriteStartElement("Prescriptions", Namespace);
            if (known != null)
            {
                foreach (XmlElement prescription in known.SelectNodes("prescription"))
                {
                    writer.WriteStartElement("WSPrescription", Namespace);
                    foreach (XmlAttribute field in prescription.Attributes)
                    {
                        writer.WriteElementString(field.Name, Namespace, field.Value);
                    }
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
        }
    }
}
