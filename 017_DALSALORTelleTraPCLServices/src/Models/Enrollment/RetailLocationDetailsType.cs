/*
 * Pairs a location ID with its location details; both are stored as given, and nothing ties the ID
 * to the details object.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RetailLocationDetailsType
	{
		private string locationIDField;

		private LocationDetailsType retailLocationField;

		public string LocationID
		{
			get
			{
				return this.locationIDField;
			}
			set
			{
				this.locationIDField = value;
			}
		}
		public LocationDetailsType RetailLocation
		{
			get
			{
				return this.retailLocationField;
			}
			set
			{
				this.retailLocationField = value;
			}
		}
	}
}
