/*
 * Holds a list of EachAlertDestinationType entries for XML and JSON mapping.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AlertDestinations
	{
		private  System.Collections.Generic.List<EachAlertDestinationType> alertDestinationsField;

		/// <summary>
		/// With only XmlArrayItem set, the wrapper element takes the property name. The XML
		/// therefore nests AlertDestination items inside an AlertDestination element. JSON goes
		/// through JsonWebServiceResponseConvert.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("AlertDestination", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<EachAlertDestinationType>))]
		public System.Collections.Generic.List<EachAlertDestinationType> AlertDestination {
			get {
				return this.alertDestinationsField;
			}
			set {
				this.alertDestinationsField = value;
			}
		}
	}

}
