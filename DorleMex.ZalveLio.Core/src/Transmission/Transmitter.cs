/*
 * Base class for the request-specific transmitters, holding the file metadata, the configuration
 * and any pending question. RemoveMetadataNode loads the file, strips its metadata element, adds a
 * pending answer through HandleAnswer and CreateAnswerNode, and writes UTF-16 XML into a memory
 * stream. AttachMemoryStream makes that stream the only DIME attachment of a SOAP context.
 * MoveToSubmited moves the file on disk into the submitted folder.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Web.Services.Protocols;
using Microsoft.Web.Services;
using Microsoft.Web.Services.Dime;
using DorleMex.ZalveLio.Core.Configuration;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public abstract class Transmitter
    {
        protected TransmissionFileMetadata _metadata;
        protected ConfigurationFile _config;
        /// <summary>
        /// A non-empty value is the number of a pending question, without the "GM-" prefix;
        /// HandleAnswer answers it once and then clears it.
        /// </summary>
        protected string _askedQuestion = string.Empty;

        public Transmitter(TransmissionFileMetadata metadata, ConfigurationFile config)
        {
            _metadata = metadata;
            _config = config;
        }

        protected void HandleAnswer(XmlDocument xmlDoc)
        {
            if (_askedQuestion != string.Empty)
            {
                XmlNode answerNode = CreateAnswerNode(xmlDoc);
                XmlAttribute noQuest = xmlDoc.CreateAttribute("no_quest_refre");
                noQuest.Value = "GM-" + _askedQuestion;
                answerNode.Attributes.Append(noQuest);
                XmlAttribute txtRep = xmlDoc.CreateAttribute("txt_rep");
                // Five question numbers are answered from their configured flag. For example,
                // "0057" with AnswerGM0057 true gives no_quest_refre="GM-0057" and txt_rep="OUI".
                // Any other number gets "OK".
                switch (_askedQuestion)
                {
                    case "0042":
                        txtRep.Value = _config.AnswerGM0042 ? "OUI" : "NON";
                        break;
                    case "0057":
                        txtRep.Value = _config.AnswerGM0057 ? "OUI" : "NON";
                        break;
                    case "0058":
                        txtRep.Value = _config.AnswerGM0058 ? "OUI" : "NON";
                        break;
                    case "0068":
                        txtRep.Value = _config.AnswerGM0068 ? "OUI" : "NON";
                        break;
                    case "0072":
                        txtRep.Value = _config.AnswerGM0072 ? "OUI" : "NON";
                        break;
                    default:
                        txtRep.Value = "OK";
                        break;
                }
                answerNode.Attributes.Append(txtRep);
                // Clearing the question means its answer goes only into the next document built
                // after it was set.
                _askedQuestion = string.Empty;
            }
        }

        protected void AttachMemoryStream(SoapContext soapContext, MemoryStream memoryStream)
        {
            // The media type says utf-16, which fits the UTF-16 writer of RemoveMetadataNode.
            DimeAttachment attachment = new DimeAttachment("text/xml; charset=utf-16", TypeFormatEnum.MediaType, memoryStream);
            // Clearing first leaves the new stream as the single attachment even if the context
            // already held attachments.
            soapContext.Attachments.Clear();
            soapContext.Attachments.Add(attachment);
        }

        protected void MoveToSubmited()
        {
            string filePath = _metadata.FilePath;
            string fileDest = Path.Combine(LocalStorage.Instance.SubmitedLocation, _metadata.FileName);
            // Same rule as for rejection: a submitted file with the same name is deleted first,
            // because File.Move does not overwrite.
            if (File.Exists(fileDest))
            {
                File.Delete(fileDest);
            }
            File.Move(filePath, fileDest);
        }

        /// <summary>
        /// Sends the file without its metadata element and with any pending answer added. The file
        /// on disk is not changed. SelectSingleNode returning null makes RemoveChild throw. The
        /// stream is left at its start, ready to be attached.
        /// </summary>
        protected void RemoveMetadataNode(MemoryStream memoryStream)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(_metadata.FilePath);
            XmlElement docElement = xmlDoc.DocumentElement;
            docElement.RemoveChild(docElement.SelectSingleNode("metadata"));
            HandleAnswer(xmlDoc);
            xmlDoc.Save(new XmlTextWriter(memoryStream, Encoding.Unicode));
            memoryStream.Position = 0;
        }

        protected abstract XmlNode CreateAnswerNode(XmlDocument xmlDoc);

        public abstract void Submit();
    }
}
