/*
 * Holds an account number and an account country as unvalidated strings. With no serialization
 * attributes, the property names serve as element names and JSON keys.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AccountInfoType
	{
		private string accountNumberField;

		private string accountCountryField;

		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}

		public string AccountCountry {
			get {
				return this.accountCountryField;
			}
			set {
				this.accountCountryField = value;
			}
		}
	}
}
