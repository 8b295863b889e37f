namespace DorleMex.ZalveLio.Core.Transmission { 
	/// <summary>
	/// Supplementary informations about unregistration request
	/// </summary>
	public class UnregistrationInfo {
		private string _reason;
		private string _endDate;
		/// <summary>
		/// The reason of unregistration: error, transfer, death
		/// </summary>
		public string Reason {
			// The value is the raw attribute text; nothing here limits it to the listed reasons.
			get { return _reason; }
			set {_reason = value; }
		}
		
		/// <summary>
		/// The end date of registration when reason is death
		/// </summary>
		public string EndDate {
			// The date stays as unparsed attribute text, with no check on its format.
			get { return _endDate; }
			set {_endDate = value; }
		}
		
	}
}
