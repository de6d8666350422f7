/*
 * Carries delivery instructions: a time-zone offset and several indicators as strings, a leave-at
 * code, and a list of delivery alerts. getDeliveryAlertByType is the only logic; it picks one
 * alert out of that list by its type code.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
	using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class MCEDeliveryInstructionsType
	{

		private string gMTOffsetField;

		private string dayLightSavingsIndicatorField;

		private string driverReleaseIndicatorField;

		private string customerAuthorizeDriverReleaseIndField;

		private string securityCodeEntIndicatorField;

		private MCECodeDescriptionType leaveAtField;

		private List<DeliveryAlertsType> deliveryAlertsField;

		public string GMTOffset
		{
			get
			{
				return this.gMTOffsetField;
			}
			set
			{
				this.gMTOffsetField = value;
			}
		}

		public string DayLightSavingsIndicator
		{
			get
			{
				return this.dayLightSavingsIndicatorField;
			}
			set
			{
				this.dayLightSavingsIndicatorField = value;
			}
		}

		public string DriverReleaseIndicator
		{
			get
			{
				return this.driverReleaseIndicatorField;
			}
			set
			{
				this.driverReleaseIndicatorField = value;
			}
		}

		public string CustomerAuthorizeDriverReleaseInd
		{
			get
			{
				return this.customerAuthorizeDriverReleaseIndField;
			}
			set
			{
				this.customerAuthorizeDriverReleaseIndField = value;
			}
		}

		public string SecurityCodeEntIndicator
		{
			get
			{
				return this.securityCodeEntIndicatorField;
			}
			set
			{
				this.securityCodeEntIndicatorField = value;
			}
		}

		public MCECodeDescriptionType LeaveAt
		{
			get
			{
				return this.leaveAtField;
			}
			set
			{
				this.leaveAtField = value;
			}
		}

		/// <summary>
		/// JSON for the alert list goes through JsonWebServiceResponseConvert. In XML, each alert
		/// is a repeated DeliveryAlerts element with no wrapper.
		/// </summary>
		[JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryAlertsType>))]
		[System.Xml.Serialization.XmlElementAttribute("DeliveryAlerts")]
		public List<DeliveryAlertsType> DeliveryAlerts
		{
			get
			{
				return this.deliveryAlertsField;
			}
			set
			{
				this.deliveryAlertsField = value;
			}
		}
		public DeliveryAlertsType getDeliveryAlertByType(string type)
		{
			DeliveryAlertsType deliveryAlert = null;

			// Returns null when the list is null, empty or has no match. Otherwise it returns the
			// first alert whose Type.Code equals type ignoring case, so "abc" finds an alert coded
			// "ABC".
			if (this.deliveryAlertsField != null && this.deliveryAlertsField.Count > 0)
			{
				foreach (DeliveryAlertsType ua in deliveryAlertsField)
				{
					// The null-conditional chain lets null alerts or types fall through without
					// throwing. A null type argument matches the first entry whose code resolves
					// to null.
					if (string.Equals(ua?.Type?.Code,type,StringComparison.OrdinalIgnoreCase))
					{
						deliveryAlert = ua;
						break;
					}					
				}
			}

			return deliveryAlert;
		}
	}
}
