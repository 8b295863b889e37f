/*
 * Loads the XML configuration from a fixed file in the local storage configuration folder as soon
 * as a manager is built, and writes it back when Serialize is called. Callers read
 * ConfigurationFile, change its properties, then call Serialize to persist them.
 */
using System.IO;
using System.Xml.Serialization;
using DorleMex.ZalveLio.Core.Exceptions;

namespace DorleMex.ZalveLio.Core.Configuration
{
    public class ConfigurationFileManager
    {        
        private string _configurationFilePath;
        private ConfigurationFile _configurationFile;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigurationFileManager()
        {
            this._configurationFilePath = Path.Combine(LocalStorage.Instance.ConfigurationLocation, Constants.ConfigurationFileName);
            // The path must be set before this call, because Deserialize reads from it; a missing
            // file makes the constructor throw.
            this.Deserialize();
        }

        public ConfigurationFile ConfigurationFile
        {
            get { return this._configurationFile; }
        }

        private void Deserialize()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationFile));
                using (TextReader reader = new StreamReader(this._configurationFilePath))
                {
                    // Only a missing file is turned into ConfigurationNotFoundException; malformed
                    // XML raises the serializer's own error, which propagates unchanged.
                    this._configurationFile = (ConfigurationFile)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch (FileNotFoundException)
            {
                // Throw a ConfigurationNotFoundException
                throw new ConfigurationNotFoundException(this._configurationFilePath);
            }
        }

        public void Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationFile));
            // StreamWriter creates the file or overwrites it.
            using (TextWriter writer = new StreamWriter(this._configurationFilePath))
            {
                serializer.Serialize(writer, this._configurationFile);
                writer.Close();
            }
        }
    }
}
