/*
 * Holds a list of country strings. Only its JSON form is customized, through
 * JsonWebServiceResponseConvert, while XML uses the serializer's defaults.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AvailableCountryType
	{
		private  System.Collections.Generic.List<string> availableCountryField;

		[Newtonsoft.Json.JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public System.Collections.Generic.List<string> AvailableCountry {
			get {
				return this.availableCountryField;
			}
			set {
				this.availableCountryField = value;
			}
		}
	}
}
