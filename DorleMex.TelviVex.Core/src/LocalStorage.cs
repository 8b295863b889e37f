/*
 * Holds one shared set of folder paths under the machine-wide application data folder:
 * configuration, system logs, and submitted, rejected and log folders for both transmission and
 * reception. The constructor resolves each to a full path ending in a separator and creates any
 * missing folder, so callers can write there without checks and can append a file name by plain
 * concatenation, as the log classes do.
 */
using System;
using System.IO;

namespace DorleMex.TelviVex.Core {
    public sealed class LocalStorage {

        private string _basePath;
        private string _configurationLocation;
        private string _systemLogLocation;
        private string _transmissionLogLocation;
        private string _receptionLogLocation;
        private string _transmissionSubmitedLocation;
        private string _receptionSubmitedLocation;
        private string _transmissionRejectedLocation;
        private string _receptionRejectedLocation;

        private LocalStorage() {
            String commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Every location hangs off this one fixed base folder, shared by all users of the
            // machine.
            _basePath = Path.Combine(commonApplicationData, @"Northwind Labs\TelviVex");
            _configurationLocation = MakeLocation(@"Configuration\");
            _systemLogLocation = MakeLocation(@"System\Logs\");
            _transmissionSubmitedLocation = MakeLocation(@"Transmission\Submited\");
            _transmissionRejectedLocation = MakeLocation(@"Transmission\Rejected\");
            _transmissionLogLocation = MakeLocation(@"Transmission\Logs\");
            _receptionSubmitedLocation = MakeLocation(@"Reception\Submited\");
            _receptionRejectedLocation = MakeLocation(@"Reception\Rejected\");
            _receptionLogLocation = MakeLocation(@"Reception\Logs\");
			// CreateDirectory also creates missing parents, so the base folder itself needs no
			// separate step.
			if(! Directory.Exists(ConfigurationLocation)) {
				Directory.CreateDirectory(ConfigurationLocation);
			}
			if(! Directory.Exists(SystemLogLocation)) {
				Directory.CreateDirectory(SystemLogLocation);
			}
			if(! Directory.Exists(TransmissionSubmitedLocation)) {
				Directory.CreateDirectory(TransmissionSubmitedLocation);
			}
			if(! Directory.Exists(TransmissionRejectedLocation)) {
				Directory.CreateDirectory(TransmissionRejectedLocation);
			}
			if(! Directory.Exists(TransmissionLogLocation)) {
				Directory.CreateDirectory(TransmissionLogLocation);
			}
			if(! Directory.Exists(ReceptionSubmitedLocation)) {
				Directory.CreateDirectory(ReceptionSubmitedLocation);
			}
			if(! Directory.Exists(ReceptionRejectedLocation)) {
				Directory.CreateDirectory(ReceptionRejectedLocation);
			}
			if(! Directory.Exists(ReceptionLogLocation)) {
				Directory.CreateDirectory(ReceptionLogLocation);
			}
        }

		/// <summary>
		/// Eager initialization sets _instance when the type is first used, so Instance normally
		/// skips its lock; if folder creation fails here, the error surfaces as
		/// TypeInitializationException.
		/// </summary>
		private static volatile LocalStorage _instance = new LocalStorage();
		private static object _syncRoot = new object();
		
		/// <summary>
		/// Double-checked locking: the volatile field and the second test under _syncRoot keep two
		/// threads from each building an instance if _instance were ever null.
		/// </summary>
		public static LocalStorage Instance {
			get {
				if(_instance == null) {
					lock(_syncRoot) {
						if(_instance == null) {
							_instance = new LocalStorage();
						}
					}
				}
				return _instance;
			}
		}

        public string ConfigurationLocation {
            get {
                return _configurationLocation;
            }
        }

        public string SystemLogLocation {
            get {
                return _systemLogLocation;
            }
        }
        
        public string TransmissionSubmitedLocation {
            get {
                return _transmissionSubmitedLocation;
            }
        }
        
        public string TransmissionRejectedLocation {
            get {
                return _transmissionRejectedLocation;
            }
        }
        
        public string TransmissionLogLocation {
            get {
                return _transmissionLogLocation;
            }
		}

		public string ReceptionSubmitedLocation {
            get {
                return _receptionSubmitedLocation;
            }
        }

        public string ReceptionRejectedLocation {
            get {
                return _receptionRejectedLocation;
            }
        }

        public string ReceptionLogLocation {
            get {
                return _receptionLogLocation;
            }
        }

        /// <summary>
        /// A subfolder ending in a backslash keeps its trailing separator, e.g. combining with
        /// System\Logs\ yields a full path ending in \System\Logs\.
        /// </summary>
        private string MakeLocation(string subfolder) {
            return Path.GetFullPath(Path.Combine(_basePath, subfolder));
        }
    }
}
