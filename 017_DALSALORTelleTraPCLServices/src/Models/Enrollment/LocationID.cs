/*
 * Two small holders, each with a single list of strings: one for location IDs and one for location
 * types. Neither list is created here, so both start null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

	public class LocationIDType
    {
		private List<string> locationIDField;

		public List<string> LocationID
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
	}

	public class Location
    {
		private List<string> locationTypeField;

		public List<string> LocationType
		{
			get
			{
				return this.locationTypeField;
			}
			set
			{
				this.locationTypeField = value;
			}
		}
	}
}
