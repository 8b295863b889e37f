/*
 * Loads application settings from AppSettings.xml in the configuration folder as soon as a manager
 * is built, and writes them back on demand. The constructor deserializes at once, so a missing
 * file surfaces from the constructor as ConfigurationNotFoundException. Callers edit the object
 * returned by ConfigurationFile and then call Serialize, which overwrites the same path.
 */
using System.IO;
using System.Xml.Serialization;
using DorleMex.TelviVex.Core.Exceptions;

namespace DorleMex.TelviVex.Core.Configuration {
    public class ConfigurationFileManager {
        private string _configurationFilePath;
        private ConfigurationFile _configurationFile;

        public ConfigurationFileManager() {
            _configurationFilePath = Path.Combine(LocalStorage.Instance.ConfigurationLocation, "AppSettings.xml");
            Deserialize();
        }

        public ConfigurationFile ConfigurationFile {
            get {
                return _configurationFile;
            }
        }

        private void Deserialize() {
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationFile));
                using(TextReader textReader = new StreamReader(_configurationFilePath)) {
                    _configurationFile = (ConfigurationFile)serializer.Deserialize(textReader);
                    textReader.Close();
                }
            } catch(FileNotFoundException) {
				// Only a missing file is turned into this exception; other read or XML errors
				// propagate as thrown.
				throw new ConfigurationNotFoundException();
			}
        }

        public void Serialize() {
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationFile));
            using(TextWriter textWriter = new StreamWriter(_configurationFilePath)) {
                serializer.Serialize(textWriter, _configurationFile);
                textWriter.Close();
            }
        }
    }
}
