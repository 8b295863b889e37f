using System.Configuration;

namespace DorleMex.ZalveLio.Core
{
    /// <summary>
    /// Shared names, service addresses, patterns and codes. The transmission pattern matches names
    /// such as 20240115_000123_A.xml, eight date digits, six sequence digits and one of A, M or S.
    /// Tracking names add a leading T. The feedback pattern splits a line like "GM-0012 : text"
    /// into a four-digit CODE and the DESCRIPTION. The trailing backslash in the subfolder
    /// constants lets them be joined to a path directly.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Application storage folder path
        /// </summary>
        public const string ApplicationPath = @"Exemple Logiciels\ZalveLio";

        /// <summary>
        /// Application configuration file name
        /// </summary>
        public const string ConfigurationFileName = "AppSettings.xml";

        /// <summary>
        /// Exchanger web service URI (production)
        /// </summary>
        private const string _exchangerWebServiceProdURL = @"https://www.prod.ramq.gouv.qc.ca/GMF/GM/GMB_GereInscrPersAssu/GMB1_InscrPersAssuExt_ws/InscrPersAssu.asmx";

        /// <summary>
        /// Exchanger web service URI (development)
        /// </summary>
        private const string _exchangerWebServiceDevURL = @"https://www.parte.ramq.gouv.qc.ca/GMF/GM/GMB_GereInscrPersAssu/GMB1_InscrPersAssuExt_ws/InscrPersAssu.asmx";

        /// <summary>
        /// Password updater web service URI (production)
        /// </summary>
        private const string _passwordUpdaterWebServiceProdURL = @"https://www.prod.ramq.gouv.qc.ca/Ags/YR/YRE_ChangMotps/YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin.asmx";

        /// <summary>
        /// Password updater web service URI (development)
        /// </summary>
        private const string _passwordUpdaterWebServiceDevURL = @"https://www.parte.ramq.gouv.qc.ca/Ags/YR/YRE_ChangMotps/YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin.asmx";

        /// <summary>
        /// The address named by the ExchangerWebServiceURL appSettings key of the running
        /// program's config, else the production address.
        /// </summary>
        public static string ExchangerWebServiceURL
        {
            get
            {
                return ConfigurationManager.AppSettings["ExchangerWebServiceURL"] ?? _exchangerWebServiceProdURL;
            }
        }

        /// <summary>
        /// The address named by the PasswordUpdaterWebServiceURL appSettings key, else the
        /// production address, like ExchangerWebServiceURL.
        /// </summary>
        public static string PasswordUpdaterWebServiceURL
        {
            get
            {                
                return ConfigurationManager.AppSettings["PasswordUpdaterWebServiceURL"] ?? _passwordUpdaterWebServiceProdURL;
            }
        }        

        /// <summary>
        /// Synchronization subfolder name
        /// </summary>
        public const string SynchronizationPath = @"Synchronization\";

        /// <summary>
        /// Tracking subfolder name
        /// </summary>
        public const string TrackingPath = @"Tracking\";

        /// <summary>
        /// Name of the service
        /// </summary>
        public const string ServiceName = "DorleMex.ZalveLio.Exchanger";

        /// <summary>
        /// Name of the scheduled task
        /// </summary>
        public const string ScheduledTaskName = "ZalveLio Synchronize Task";

        /// <summary>
        /// Ministry feedback regular expression
        /// </summary>        
        public const string TransmissionFeedbackRegex = @"^GM-(?<CODE>[0-9]{4}) : (?<DESCRIPTION>.*)$";

        /// <summary>
        /// Transmission file regular expression
        /// </summary>        
        public const string TransmissionFileRegex = @"^(?<YEAR>[0-9]{4})(?<MONTH>[0-9]{2})(?<DAY>[0-9]{2})_(?<SEQUENCE>[0-9]{6})_(?<TYPE>[AMS]).xml$";

        /// <summary>
        /// Tracking file regular expression
        /// </summary>        
        public const string TrackingFileRegex = @"^T(?<YEAR>[0-9]{4})(?<MONTH>[0-9]{2})(?<DAY>[0-9]{2})_(?<SEQUENCE>[0-9]{6})_(?<TYPE>[AMS]).xml$";

        /// <summary>
        /// Request transaction codes
        /// </summary>
        public const string PatientUpdateCode = "2";
        /// <summary>
        /// The update codes are not in numeric order: service point update is 8 and registration
        /// date update is 7.
        /// </summary>
        public const string RepresentantUpdateCode = "3";
        public const string VulnerabilityProfileUpdateCode = "4";
        public const string ServicePointCorrectionCode = "5";
        public const string ServicePointUpdateCode = "8";
        public const string RegistrationDateUpdateCode = "7";

        /// <summary>
        /// Ministry error codes
        /// </summary>
        public const string ExistingPreregistrationErrorCode = "0012";
    }
}
