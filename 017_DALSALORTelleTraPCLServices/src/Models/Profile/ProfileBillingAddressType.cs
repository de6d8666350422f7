/*
 * Extends the common AddressType with first, last and full name strings, plus a nested
 * ProfileAddressInfoType under Address. The three name fields are independent: setting FirstName
 * and LastName does not fill Name, and setting Name does not fill them. Address is a separate
 * reference that stays null until assigned.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileBillingAddressType : DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType
	{
		private string firstNameField;

		private string lastNameField;

		private string nameField;

        private ProfileAddressInfoType profileAddressInfoType;

		public string FirstName
		{
			get
			{
				return firstNameField;
			}
			set
			{
				firstNameField = value;
			}
		}

		public string LastName
		{
			get
			{
				return lastNameField;
			}
			set
			{
				lastNameField = value;
			}
		}

		public string Name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
			}
		}

        public ProfileAddressInfoType Address
        {
            get
            {
                return profileAddressInfoType;
            }
            set
            {
                profileAddressInfoType = value;
            }
        }
	}
}
