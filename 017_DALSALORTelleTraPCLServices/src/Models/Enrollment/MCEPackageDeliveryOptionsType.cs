/*
 * Holds a package delivery preference together with a preferred and an alternate access-point ID.
 * All three are strings that start null and are stored without checks, so an unset alternate ID
 * reads as null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;

	public class MCEPackageDeliveryOptionsType
	{

		private string deliveryPreferenceField;

		private string preferredAccessPointIdField;

		private string alternateAccessPointIdField;

		public string DeliveryPreference
		{
			get
			{
				return this.deliveryPreferenceField;
			}
			set
			{
				this.deliveryPreferenceField = value;
			}
		}

		public string PreferredAccessPointId
		{
			get
			{
				return this.preferredAccessPointIdField;
			}
			set
			{
				this.preferredAccessPointIdField = value;
			}
		}

		public string AlternateAccessPointId
		{
			get
			{
				return this.alternateAccessPointIdField;
			}
			set
			{
				this.alternateAccessPointIdField = value;
			}
		}
	}
}
