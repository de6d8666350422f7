/*
 * Plain address made of three lines plus city, state or province, postal code and country, all
 * strings with direct get and set. ProfileBillingAddressType exposes this type through its Address
 * property. Nothing is validated or normalized, so a missing part is simply null.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileAddressInfoType
	{
		private string addressLine1Field;

		private string addressLine2Field;

		private string addressLine3Field;

		private string cityField;

		private string stateProvinceField;

		private string postalCodeField;

		/// <summary>
		/// Country holds whatever text it is given. No code here decides whether that text is a
		/// name or a code.
		/// </summary>
		private string countryField;

		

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

		public string Country
		{
			get
			{
				return countryField;
			}
			set
			{
				countryField = value;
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
	}
}
