// Stand-in for the ministry's enrolment web service: each GMF's patients, pending or enrolled,
// and the rules its operations answer by. A reply that is not a success is the message document
// the project reads (MESSAGE/IDENTIFIANT and MESSAGE/CONTENU "GM-nnnn : text").
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace InscrPersAssu
{
    public class Enrolments
    {
        private const bool Pending = false;
        private const bool Enrolled = true;

        // GMF number, then patient, then whether the enrolment is confirmed.
        private readonly Dictionary<string, Dictionary<string, bool>> _gmfs = new Dictionary<string, Dictionary<string, bool>>();

        public static string Feedback(string identifier, string code, string text)
        {
            return "<RETOUR><MESSAGE><IDENTIFIANT>" + identifier + "</IDENTIFIANT><CONTENU>GM-" + code + " : "
                + System.Security.SecurityElement.Escape(text) + "</CONTENU></MESSAGE></RETOUR>";
        }

        /// <summary>
        /// Reads the GMF number (no_gmf) and the patient (nam, or prenom and nam_parent) from the
        /// enrolment document, and the answer to question GM-0042 from its rep element.
        /// </summary>
        public string Register(XmlDocument document)
        {
            if (document == null)
            {
                return Feedback("Erreur", "0001", "Document d'inscription absent.");
            }
            string gmf = Text(document, "no_gmf");
            string nam = Text(document, "nam");
            string patient = string.IsNullOrEmpty(nam) ? Text(document, "prenom") + "/" + Text(document, "nam_parent") : nam;
            if (string.IsNullOrEmpty(gmf) || patient == "/")
            {
                return Feedback("Erreur", "0001", "Document d'inscription incomplet.");
            }

            if (Patients(gmf).ContainsKey(patient))
            {
                return Feedback("Erreur", "0012", "Une inscription existe déjà pour cette personne assurée dans ce GMF.");
            }
            foreach (KeyValuePair<string, Dictionary<string, bool>> other in _gmfs)
            {
                if (other.Key != gmf && other.Value.ContainsKey(patient))
                {
                    XmlElement answer = (XmlElement)document.SelectSingleNode("//rep[@no_quest_refre='GM-0042']");
                    if (answer == null)
                    {
                        return Feedback("Question", "0042", "Un autre médecin est déjà identifié comme médecin de famille pour cette personne assurée. Désirez-vous poursuivre cette inscription ?");
                    }
                    if (answer.GetAttribute("txt_rep") != "OUI")
                    {
                        return Feedback("Erreur", "0043", "Inscription abandonnée : la personne assurée reste inscrite à un autre GMF.");
                    }
                    other.Value.Remove(patient);
                    break;
                }
            }
            Patients(gmf)[patient] = Pending;
            return string.Empty;
        }

        public string Confirm(string gmf, string patient)
        {
            if (!Is(gmf, patient, Pending))
            {
                return Feedback("Erreur", "0020", "Aucune inscription en attente pour cette personne assurée.");
            }
            Patients(gmf)[patient] = Enrolled;
            return string.Empty;
        }

        public string Cancel(string gmf, string patient)
        {
            if (!Is(gmf, patient, Pending))
            {
                return Feedback("Erreur", "0020", "Aucune inscription en attente pour cette personne assurée.");
            }
            Patients(gmf).Remove(patient);
            return string.Empty;
        }

        public string Update(string gmf, string patient)
        {
            return Is(gmf, patient, Enrolled) ? string.Empty : NotEnrolled();
        }

        public string Unregister(string gmf, string patient)
        {
            if (!Is(gmf, patient, Enrolled))
            {
                return NotEnrolled();
            }
            Patients(gmf).Remove(patient);
            return string.Empty;
        }

        /// <summary>
        /// The GMF's enrolled patients, as an XML document.
        /// </summary>
        public byte[] List(string gmf)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
            {
                writer.WriteStartElement("liste_pers_assu");
                writer.WriteAttributeString("no_gmf", gmf);
                foreach (KeyValuePair<string, bool> patient in Patients(gmf))
                {
                    if (patient.Value == Enrolled)
                    {
                        writer.WriteStartElement("pers_assu");
                        writer.WriteAttributeString("id", patient.Key);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static string NotEnrolled()
        {
            return Feedback("Erreur", "0030", "La personne assurée n'est pas inscrite à ce GMF.");
        }

        private bool Is(string gmf, string patient, bool state)
        {
            bool current;
            return Patients(gmf).TryGetValue(patient, out current) && current == state;
        }

        private Dictionary<string, bool> Patients(string gmf)
        {
            Dictionary<string, bool> patients;
            if (!_gmfs.TryGetValue(gmf, out patients))
            {
                patients = new Dictionary<string, bool>();
                _gmfs[gmf] = patients;
            }
            return patients;
        }

        private static string Text(XmlDocument document, string name)
        {
            XmlNode node = document.SelectSingleNode("//" + name);
            return node == null ? null : node.InnerText.Trim();
        }
    }
}
