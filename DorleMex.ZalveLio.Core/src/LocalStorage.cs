/*
 * Holds the folder paths the program uses under the machine-wide common application data folder
 * and makes sure each folder exists. One instance is built when the class is first used, and
 * callers reach the paths through Instance. Errors from creating the folders, such as missing
 * write access, surface on that first use. Each location ends with a directory separator, so
 * callers can append file names directly.
 */
using System;
using System.IO;

namespace DorleMex.ZalveLio.Core
{
    /// <summary>
    /// Singleton pattern
    /// </summary>
    public sealed class LocalStorage
    {        
        /// <summary>
        /// Built by the field initializer, before Instance is first read.
        /// </summary>
        private static volatile LocalStorage _instance = new LocalStorage();
        private static object _syncRoot = new object();

        private string _basePath;
        private string _configurationLocation;
        private string _logLocation;
        private string _submitedLocation;
        private string _rejectedLocation;

        /// <summary>
        /// Constructor
        /// </summary>
        private LocalStorage()
        {
            string commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // The base path must be set first, because MakeLocation combines each subfolder onto
            // it.
            this._basePath = Path.Combine(commonApplicationData, Constants.ApplicationPath);
            this._configurationLocation = MakeLocation("Configuration" + Path.DirectorySeparatorChar);
            this._logLocation = MakeLocation("Logs" + Path.DirectorySeparatorChar);
            this._submitedLocation = MakeLocation("Submited" + Path.DirectorySeparatorChar);
            this._rejectedLocation = MakeLocation("Rejected" + Path.DirectorySeparatorChar);
            
            // CreateDirectory also creates missing parent folders, so the base folder need not
            // exist beforehand.
            if (!Directory.Exists(this.ConfigurationLocation))
            { 
                Directory.CreateDirectory(this.ConfigurationLocation); 
            }
            
            if (!Directory.Exists(this.LogLocation))
            {
                Directory.CreateDirectory(this.LogLocation);
            }
            
            if (!Directory.Exists(this.SubmitedLocation))
            {
                Directory.CreateDirectory(this.SubmitedLocation);
            }

            if (!Directory.Exists(this.RejectedLocation))
            {
                Directory.CreateDirectory(this.RejectedLocation);
            }
        }

        public static LocalStorage Instance
        {
            get 
            {
                // Double-checked lock: the second test inside the lock stops two threads from each
                // building an instance.
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        { 
                            _instance = new LocalStorage();
                        }
                    }
                }

                return _instance;
            }
        }

        public string ConfigurationLocation
        {
            get { return this._configurationLocation; }
        }

        public string LogLocation
        {
            get { return this._logLocation; }
        }

        public string SubmitedLocation
        {
            get { return this._submitedLocation; }
        }

        public string RejectedLocation
        {
            get { return this._rejectedLocation; }
        }      

        /// <summary>
        /// Combines the subfolder onto the base path and makes it absolute. The trailing separator
        /// in "Logs\" is kept, so the result ends in a separator.
        /// </summary>
        private string MakeLocation(string subfolder)
        {
            return Path.GetFullPath(Path.Combine(this._basePath, subfolder));
        }
    }
}
