/*
 * Describes one retail location: an ID, a geocode, a distance with its unit, a combined
 * distance-and-unit string and a will-call indicator. Every value except the geocode is a string.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RetailLocationType
	{
		private string locationIDField;

		private GeocodeType geocodeField;

		private string distanceField;

		private string distanceUOMField;

		private string willCallIndicatorField;

		private string distanceWithUOMField;

		/// <summary>
		/// DistanceUOMField and DistanceUOM both read and write distanceUOMField. Setting either
		/// one changes the other, and a serializer can write the unit twice under two names.
		/// </summary>
		public string DistanceUOMField
		{
			get
			{
				return this.distanceUOMField;
			}
			set
			{
				this.distanceUOMField = value;
			}
		}

		/// <summary>
		/// Kept apart from Distance and DistanceUOM; nothing here builds it from them, so the three
		/// can disagree.
		/// </summary>
		public string DistanceWithUOM
		{
			get
			{
				return this.distanceWithUOMField;
			}
			set
			{
				this.distanceWithUOMField = value;
			}
		}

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
		public GeocodeType Geocode
		{
			get
			{
				return this.geocodeField;
			}
			set
			{
				this.geocodeField = value;
			}
		}
		public string Distance
		{
			get
			{
				return this.distanceField;
			}
			set
			{
				this.distanceField = value;
			}
		}
		public string DistanceUOM
		{
			get
			{
				return this.distanceUOMField;
			}
			set
			{
				this.distanceUOMField = value;
			}
		}
		public string WillCallIndicator
		{
			get
			{
				return this.willCallIndicatorField;
			}
			set
			{
				this.willCallIndicatorField = value;
			}
		}
	}
}
