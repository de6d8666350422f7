/*
 * Carries one preferred pickup address as nineteen string properties, each a plain pass-through to
 * its own private field. Nothing is validated, trimmed or converted: country, postal code, phone
 * numbers and the residential flag are all kept as raw text, and every property stays null until a
 * caller or a deserializer assigns it. PickupProfilePreferencesType refers to this type through
 * its PreferredPickupAddress property.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class PickupPreferenceAddressType
	{
		private string addressLine1Field;

		private string addressLine2Field;

		private string addressLine3Field;

		private string addressNameField;

		private string attentionNameField;

		private string cityField;

		private string countryCodeField;

		private string faxNumberField;

		/// <summary>
		/// Residential is a string, not a bool, so whatever text the source supplies is kept as is,
		/// and callers must compare that text themselves.
		/// </summary>
		private string residentialField;

		private string lIDField;

		private string nickNameField;

		private string packageANSIQualifier1Field;

		private string packageANSIQualifier2Field;

		/// <summary>
		/// PoliticalDivision3 is stored apart from City and StateProvince. No field here is derived
		/// from another, so changing one never updates the rest.
		/// </summary>
		private string politicalDivision3Field;

		private string postalCodeField;

		private string stateProvinceField;

		/// <summary>
		/// Extension and number live in two independent fields that nothing joins, so a caller
		/// building a full phone string has to combine TelephoneNumber and TelephoneExtension
		/// itself.
		/// </summary>
		private string telephoneExtensionField;

		private string telephoneNumberField;

		private string uRLField;

		/// <summary>
		/// The three address lines are kept apart rather than joined, and an unused line simply
		/// stays null.
		/// </summary>
		public string AddressLine1
		{
			get
			{
				return addressLine1Field;
			}
			set
			{
				addressLine1Field = value;
			}
		}

		public string AddressLine2
		{
			get
			{
				return addressLine2Field;
			}
			set
			{
				addressLine2Field = value;
			}
		}

		public string AddressLine3
		{
			get
			{
				return addressLine3Field;
			}
			set
			{
				addressLine3Field = value;
			}
		}

		public string AddressName
		{
			get
			{
				return addressNameField;
			}
			set
			{
				addressNameField = value;
			}
		}

		public string AttentionName
		{
			get
			{
				return attentionNameField;
			}
			set
			{
				attentionNameField = value;
			}
		}

		public string City
		{
			get
			{
				return cityField;
			}
			set
			{
				cityField = value;
			}
		}

		public string CountryCode
		{
			get
			{
				return countryCodeField;
			}
			set
			{
				countryCodeField = value;
			}
		}

		public string FaxNumber
		{
			get
			{
				return faxNumberField;
			}
			set
			{
				faxNumberField = value;
			}
		}

		public string Residential
		{
			get
			{
				return residentialField;
			}
			set
			{
				residentialField = value;
			}
		}

		public string LID
		{
			get
			{
				return lIDField;
			}
			set
			{
				lIDField = value;
			}
		}

		public string NickName
		{
			get
			{
				return nickNameField;
			}
			set
			{
				nickNameField = value;
			}
		}

		public string PackageANSIQualifier1
		{
			get
			{
				return packageANSIQualifier1Field;
			}
			set
			{
				packageANSIQualifier1Field = value;
			}
		}

		public string PackageANSIQualifier2
		{
			get
			{
				return packageANSIQualifier2Field;
			}
			set
			{
				packageANSIQualifier2Field = value;
			}
		}

		public string PoliticalDivision3
		{
			get
			{
				return politicalDivision3Field;
			}
			set
			{
				politicalDivision3Field = value;
			}
		}

		public string PostalCode
		{
			get
			{
				return postalCodeField;
			}
			set
			{
				postalCodeField = value;
			}
		}

		public string StateProvince
		{
			get
			{
				return stateProvinceField;
			}
			set
			{
				stateProvinceField = value;
			}
		}

		public string TelephoneExtension
		{
			get
			{
				return telephoneExtensionField;
			}
			set
			{
				telephoneExtensionField = value;
			}
		}

		public string TelephoneNumber
		{
			get
			{
				return telephoneNumberField;
			}
			set
			{
				telephoneNumberField = value;
			}
		}

		public string URL
		{
			get
			{
				return uRLField;
			}
			set
			{
				uRLField = value;
			}
		}
	}
}
