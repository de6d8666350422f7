/*
 * Holds the details of one location: contact data, address, opening hours, image links, status and
 * classification codes, mostly as plain strings. Two computed properties sit on top of the stored
 * values. DoesLocationHaveImage turns true once either image URL is set. IsParcelLocker compares
 * the classification code with a constant from the locations resource.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Xml.Serialization;

	using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
	using DALSALOR.TelleTra.PCL.Services.Utilities;

	public class LocationDetailsType
	{
		private string locationNameField;

		private string locationTypeField;

		private string descriptionField;

		private string phoneField;

		private string emailAddressField;

		private MCEProfileAddressType addressField;

		private OperatingScheduleList standardHoursOfOperationField;

		private string secureImageURLField;

		private string nonSecureImageURLField;

		private string accessPointUniqueIDField;

		/// <summary>
		/// Starts as "" rather than null, so reading it before assignment gives an empty string.
		/// </summary>
		private string accessPointStatusField = "";

		private string mapPathField;

		/// <summary>
		/// Starts as "", so IsParcelLocker reads false until a code is assigned.
		/// </summary>
		private string businessClassificationTypeCodeField = "";

		private string newLocationIndicatorField;

		private string featuredRankField;

		/// <summary>
		/// Backing flag for DoesLocationHaveImage. It can be set directly, but the getter may
		/// overwrite it.
		/// </summary>
		private bool doesLocationHaveImage;

		public bool DoesLocationHaveImage
		{
			get
			{
				// Any non-null URL, even "", marks the location as having an image, and the flag
				// is written back to the field. Once true it stays true, even after both URLs are
				// cleared. Example: SecureImageURL = "", then DoesLocationHaveImage = false, then
				// a read returns true.
				if (secureImageURLField != null || nonSecureImageURLField != null)
				{
					doesLocationHaveImage = true;
				}
				return doesLocationHaveImage;
			}
			set
			{
				doesLocationHaveImage = value;
			}
		}

		public string LocationName
		{
			get
			{
				return this.locationNameField;
			}
			set
			{
				this.locationNameField = value;
			}
		}

		public string LocationType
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

		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		public string Phone
		{
			get
			{
				return this.phoneField;
			}
			set
			{
				this.phoneField = value;
			}
		}

		public string EmailAddress
		{
			get
			{
				return this.emailAddressField;
			}
			set
			{
				this.emailAddressField = value;
			}
		}

		public MCEProfileAddressType Address
		{
			get
			{
				return this.addressField;
			}
			set
			{
				this.addressField = value;
			}
		}

		public OperatingScheduleList StandardHoursOfOperation
		{
			get
			{
				return this.standardHoursOfOperationField;
			}
			set
			{
				this.standardHoursOfOperationField = value;
			}
		}

		public string SecureImageURL
		{
			get
			{
				return this.secureImageURLField;
			}
			set
			{
				this.secureImageURLField = value;
			}
		}

		public string NonSecureImageURL
		{
			get
			{
				return this.nonSecureImageURLField;
			}
			set
			{
				this.nonSecureImageURLField = value;
			}
		}

		public string AccessPointUniqueID
		{
			get
			{
				return accessPointUniqueIDField;
			}
			set
			{
				accessPointUniqueIDField = value;
			}
		}

		public string AccessPointStatus
        {
			get
            {
				return accessPointStatusField;
            }
			set
            {
				accessPointStatusField = value;
            }
        }
    
		public string MapPath
		{
			get
			{
				return mapPathField;
			}
			set
			{
				mapPathField = value;
			}
		}

		public string BusinessClassificationTypeCode
		{
			get
			{
				return this.businessClassificationTypeCodeField;
			}
			set
			{
				this.businessClassificationTypeCodeField = value;
			}
		}

		public string NewLocationIndicator
		{
			get
			{
				return newLocationIndicatorField;
			}
			set
			{
				newLocationIndicatorField = value;
			}
		}

		public string FeaturedRank
		{
			get
			{
				return this.featuredRankField;
			}
			set
			{
				this.featuredRankField = value;
			}
		}

		/// <summary>
		/// Has no setter, so XmlSerializer skips it. It is recomputed from
		/// BusinessClassificationTypeCode on every read.
		/// </summary>
		public bool IsParcelLocker
		{
			get
			{
				// Null or "" returns false before any comparison. string.Equals is ordinal and
				// case-sensitive, so a code that differs from the constant only in case also gives
				// false.
				if (!string.IsNullOrEmpty(this.businessClassificationTypeCodeField) && this.businessClassificationTypeCodeField.Equals(Resources.Constants.LocationsContants.ACCESS_POINT_PARCEL_LOCATION_CODE))
				{
					return true;
				}

				return false;
			}
		}
	}
}
