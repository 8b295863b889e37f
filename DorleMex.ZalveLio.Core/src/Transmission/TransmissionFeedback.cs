/*
 * Turns a service response into a result, a code and a description. An empty response means
 * success, with Code and Description left null. Otherwise a regex splits the MESSAGE/CONTENU text
 * of the XML into CODE and DESCRIPTION groups, and the MESSAGE/IDENTIFIANT text selects the
 * result.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class TransmissionFeedback
    {
        private FeedbackResult _result;
        private string _code;
        private string _description;

        public TransmissionFeedback(string message)
        {
            if (message == string.Empty)
            {
                _result = FeedbackResult.Success;
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(message);
            XmlElement el = doc.DocumentElement;

            Regex rgx = new Regex(Constants.TransmissionFeedbackRegex, RegexOptions.IgnoreCase);
            Match match = rgx.Match(el.SelectSingleNode("MESSAGE/CONTENU").InnerText);
            // A group that did not match gives an empty Value, so text that fails the pattern
            // yields empty strings rather than null.
            _code = match.Groups["CODE"].Value;
            _description = match.Groups["DESCRIPTION"].Value;

            // Only "Question" and "Erreur" set a result; any other identifier leaves _result at
            // the enum's default value.
            switch (el.SelectSingleNode("MESSAGE/IDENTIFIANT").InnerText)
            {
                case "Question":
                    _result = FeedbackResult.QuestionAsked;
                    break;
                case "Erreur":
                    _result = FeedbackResult.Error;
                    break;
            }
        }

        public FeedbackResult Result
        {
            get { return _result; }
        }

        public string Code
        {
            get { return _code; }
        }

        public string Description
        {
            get { return _description; }
        }
    }
}
