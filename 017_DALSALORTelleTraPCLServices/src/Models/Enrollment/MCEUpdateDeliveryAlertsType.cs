/*
 * Describes one delivery-alert setting to update: its type and send-by values as code/description
 * pairs, the list of targets it goes to, and a DeliveryTypes value for destinations.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	public class MCEUpdateDeliveryAlertsType
	{

		private MCECodeDescriptionType typeField;

		private MCECodeDescriptionType sendByField;

		private List<string> sendToField;

		private DeliveryTypes alertDestinationsField;

		public MCECodeDescriptionType Type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}

		public MCECodeDescriptionType SendBy
		{
			get
			{
				return this.sendByField;
			}
			set
			{
				this.sendByField = value;
			}
		}

		/// <summary>
		/// Each target is written as its own SendTo element with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SendTo")]
		public List<string> SendTo
		{
			get
			{
				return this.sendToField;
			}
			set
			{
				this.sendToField = value;
			}
		}

		public DeliveryTypes AlertDestinations
		{
			get
			{
				return alertDestinationsField;
			}
			set
			{
				alertDestinationsField = value;
			}
		}
	}
}
