using System;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

using DorleMex.ZalveLio.Core;
using DorleMex.ZalveLio.Core.Exceptions;

namespace DorleMex.ZalveLio.Core.Transmission {
	/// <summary>
	/// Description résumée de Metadata.
	/// </summary>
	public class TransmissionFileMetadata {
		#region private fields
		/// <summary>
		/// The name of the file, ex: "20080211_000002_A.xml"
		/// </summary>
		private string _fileName;
		/// <summary>
		/// The path to the file, ex: "D:\DORLEMEX\TRANSFERTS\ZALVELIO\20080211_000002_A.xml"
		/// </summary>
		private string _filePath;
		/// <summary>
		/// The date of transmission file was created, according to its name
		/// </summary>
		private DateTime _creationDate;
		/// <summary>
		/// The sequence number of the transmission file, according to its name
		/// </summary>
		private int _sequenceNumber;
		/// <summary>
		/// The nature of the request included in transmission file
		/// </summary>
		private TransmissionFileRequest _request;
		/// <summary>
		/// The version of metadata format.
		/// </summary>
		private string _metadataVersion;
		/// <summary>
		/// The patient informations in the transmission file
		/// </summary>
		private PatientInfo _patientInfo = new PatientInfo();
		/// <summary>
		/// The request of update ihformations in the transmission file
		/// </summary>
		private UpdateInfo _updateInfo= new UpdateInfo();
		/// <summary>
		/// The request of unregistration ihformations in the transmission file
		/// </summary>
		private UnregistrationInfo _unregistrationInfo= new UnregistrationInfo();
		#endregion

		#region contructor
		/// <summary>
		/// Initializes a new instance of the <see cref="TransmissionFileMetadata"/> class from file infos
		/// </summary>
		/// <param name="filePath">The path of file to use</param>
		public TransmissionFileMetadata(string filePath) {
			// get filepath;
			_filePath = filePath;
			// construct filename;
			_fileName = Path.GetFileName(_filePath);
			// extract date sequence infos from filename
			Regex rx = new Regex(Constants.TransmissionFileRegex, RegexOptions.IgnoreCase);
			Match match = rx.Match(_fileName);
			// A name that does not match the pattern leaves every group empty, TryParse yields 0,
			// and the DateTime built below then fails, as does an impossible date: both give a
			// MetadataException.
			int year;	int.TryParse(match.Groups["YEAR"].Value, out year);
			int month; int.TryParse(match.Groups["MONTH"].Value, out month);
			int day;	int.TryParse(match.Groups["DAY"].Value, out day);
			// Only midnight of the named day is kept; "20080211_000002_A.xml" gives 2008-02-11
			// 00:00.
			try { _creationDate = new DateTime(year, month, day); }
			catch (ArgumentOutOfRangeException) { throw new MetadataException(_request, _filePath); }
			// The six digits become an int, so leading zeros are dropped: "000002" gives 2.
			int.TryParse(match.Groups["SEQUENCE"].Value, out _sequenceNumber);
			// extract request type infos from filename
			// The match ignores case, so the letter is upper-cased first: "_a.xml" is a
			// registration too.
			switch (match.Groups["TYPE"].Value.ToUpper()) {
					case "A" :
						_request = TransmissionFileRequest.Registration;
						break;
					case "M" :
						_request = TransmissionFileRequest.Update;
						break;
					case "S" :
						_request = TransmissionFileRequest.Unregistration;
						break;
				}
			// then get infos from xml firts node
			ReadMetadataNode();
		} // fin du constructeur

		#endregion

		#region public properties
		/// <summary>
		/// The date of transmission file was created, according to its name
		/// </summary>
		public DateTime CreationDate {
			get { return _creationDate; } 
		}
		/// <summary>
		/// The sequence number of the transmission file, according to its name
		/// </summary>
		public int SequenceNumber {
			get { return _sequenceNumber; } 
		}
		/// <summary>
		/// The path to the file, ex: "D:\DORLEMEX\TRANSFERTS\ZALVELIO\20080211_000002_A.xml"
		/// </summary>
		public string FilePath {
			get { return _filePath; } 
		}
		/// <summary>
		/// The name of the file, ex: "20080211_000002_A.xml"
		/// </summary>
		public string FileName {
			get { return _fileName; } 
		}
		/// <summary>
		/// The nature of the request included in transmission file
		/// </summary>
		public TransmissionFileRequest Request {
			get { return _request; }
		}
		/// <summary>
		/// The version of metadata format.
		/// </summary>
		public string MetadataVersion {
			get { return _metadataVersion; }
		}
		/// <summary>
		/// The patient informations in the transmission file
		/// </summary>
		public PatientInfo PatientInfo {
			get { return _patientInfo; }
		}
		/// <summary>
		/// The request of update ihformations in the transmission file
		/// </summary>
		public UpdateInfo UpdateInfo {
			get { return _updateInfo; }
		}
		/// <summary>
		/// The request of unregistration ihformations in the transmission file
		/// </summary>
		public UnregistrationInfo UnregistrationInfo {
			get { return _unregistrationInfo; }
		}
		#endregion

		#region private methods
		/// <summary>
    /// Read Transmission File Metadata node.
		/// </summary>
		private void ReadMetadataNode() {
			try {
			XmlDocument xmlFile = new XmlDocument();
			// Without a resolver, external entities and DTDs referenced by the file are not
			// fetched while it loads.
			xmlFile.XmlResolver = null;
			xmlFile.Load(_filePath);
			XmlElement root = xmlFile.DocumentElement;
			// The path is relative to the root, so "metadata" must be a direct child of the
			// document element.
			XmlNode meta = root.SelectSingleNode("metadata");
			XmlNode patient_info = meta.SelectSingleNode("patient_info");
			// Any missing node or attribute turns into a NullReferenceException here or below,
			// which the catch turns into a MetadataException.
			_metadataVersion = meta.Attributes["version"].Value;
			// Convert.ToInt32 throws for non-numeric or overflowing text, and that error is also
			// turned into a MetadataException.
			_patientInfo.ID = Convert.ToInt32(patient_info.Attributes["id"].Value);
			_patientInfo.Nam = patient_info.Attributes["nam"].Value;
			_patientInfo.FirstName = patient_info.Attributes["firstname"].Value;
			_patientInfo.LastName = patient_info.Attributes["lastname"].Value;
			_patientInfo.ParentNam = patient_info.Attributes["parent_nam"].Value;
			// infos for update patient
			if (meta.SelectSingleNode("update_info") != null) {
				XmlNode update_info = meta.SelectSingleNode("update_info");
				_updateInfo.Type = update_info.Attributes["type"].Value;
			}
			// infos for unregistration patient
			if (meta.SelectSingleNode("unregistration_info") != null) {
				XmlNode unregistration_info = meta.SelectSingleNode("unregistration_info");
				_unregistrationInfo.Reason = unregistration_info.Attributes["reason"].Value;
				_unregistrationInfo.EndDate = unregistration_info.Attributes["end_date"].Value;
			}
		  } catch {
				// The original exception is dropped; only the request type and path travel with
				// the MetadataException.
				throw new MetadataException(_request, _filePath);
			}
		  // check if patient info is enough to work with
			if (!_patientInfo.Valid()) {
				throw new MetadataException(_request, _filePath);
			}
		}
		#endregion
	}
}
