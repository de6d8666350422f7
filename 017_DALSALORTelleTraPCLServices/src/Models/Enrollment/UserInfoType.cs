/*
 * Holds a user's profile: identity and name parts as strings, a nested MCEProfileAddressType
 * address, contact details and an optional birth date. The System namespace is imported only for
 * DateTime. Every property stores and returns its field unchanged, with no trimming, splitting or
 * format checks.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class UserInfoType 
    {
        
        private string userIDField;
        
        private string firstNameField;
        
        /// <summary>
        /// Held as a string with no length limit, so a value longer than one character is kept as
        /// given.
        /// </summary>
        private string middleInitialField;
        
        private string lastNameField;
        
        private string suffixField;
        
        private MCEProfileAddressType profileAddressField;
        
        /// <summary>
        /// Stored without any format check.
        /// </summary>
        private string emailAddressField;
        
        /// <summary>
        /// Phone text as received. Spaces, dashes and country prefixes are not normalized here.
        /// </summary>
        private string phoneNumberField;
        
        /// <summary>
        /// Nullable, so a missing birth date stays null instead of becoming DateTime.MinValue.
        /// Callers must check HasValue before reading Value, which throws InvalidOperationException
        /// when empty.
        /// </summary>
        private DateTime? dateOfBirth;

        public string UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        public string MiddleInitial
        {
            get
            {
                return this.middleInitialField;
            }
            set
            {
                this.middleInitialField = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        public string Suffix
        {
            get
            {
                return this.suffixField;
            }
            set
            {
                this.suffixField = value;
            }
        }

        /// <summary>
        /// Null until assigned, because the class never creates an empty address.
        /// </summary>
        public MCEProfileAddressType ProfileAddress
        {
            get
            {
                return this.profileAddressField;
            }
            set
            {
                this.profileAddressField = value;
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

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public DateTime? DateOfBirth
        {
            get
            {
                return this.dateOfBirth;
            }
            set
            {
                this.dateOfBirth = value;
            }
        }
    }
}
