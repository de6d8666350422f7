/*
 * Groups the primary contact details and the delivery address into one object so both can travel
 * together. Neither is created here, so both start null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;

	public class MCEUpdateInfoType
	{

		private MCEContactInfoType primaryContactInfoField;

		private MCEProfileAddressType deliveryAddressField;

		public MCEContactInfoType PrimaryContactInfo
		{
			get
			{
				return this.primaryContactInfoField;
			}
			set
			{
				this.primaryContactInfoField = value;
			}
		}

		public MCEProfileAddressType DeliveryAddress
		{
			get
			{
				return this.deliveryAddressField;
			}
			set
			{
				this.deliveryAddressField = value;
			}
		}
	}
}
