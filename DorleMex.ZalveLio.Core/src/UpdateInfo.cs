using System;

namespace DorleMex.ZalveLio.Core {
	/// <summary>
	/// Informations spécifiques sur la demande de mise à jour d'un patient
	/// </summary>
	public class UpdateInfo {
		private string _type;
		/// <summary>
		/// The type of information whose modification is requested : patient, counsellor or beneficiary
		/// </summary>
		public string Type {
			// The value is the raw "type" attribute text, with nothing limiting it to the listed
			// kinds.
			get { return _type; }
			set {_type = value; }
		}
	}
}
