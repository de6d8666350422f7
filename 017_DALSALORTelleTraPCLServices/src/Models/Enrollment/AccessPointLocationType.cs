/*
 * Pairs a retail location with its details object. Both are plain settable references that stay
 * null until assigned, and their element names follow the property names.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AccessPointLocationType
	{
		private RetailLocationType locationField;

		private RetailLocationDetailsType locationDetailsField;

		public RetailLocationType Location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
			}
		}

		public RetailLocationDetailsType LocationDetails {
			get {
				return this.locationDetailsField;
			}
			set {
				this.locationDetailsField = value;
			}
		}
	}
}
