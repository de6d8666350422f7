/*
 * Holds the fields of a basic account registration call: contact name, email, phone, address,
 * login ID, password and several string flags, plus the request header in Request. Each public
 * property reads and writes one private backing field with no checks or conversion. Nulls and
 * empty strings pass through unchanged, so the caller must fill every value the service needs
 * before sending. Nested parts come from the Common and Enrollment namespaces, and the class adds
 * nothing to what it inherits from WebServiceRequest.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class BasicRegistrationRequest : WebServiceRequest
    {
        /// <summary>
        /// The full name binds this to the Common RequestType, whichever other imported namespaces
        /// declare a type of the same name.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestType;
        private AddressType addressType;
        private MCEContactInfoTypeForRequest nameType;
        private string emailAddressField;
        private string phoneNumberField;

        /// <summary>
        /// Login ID, kept apart from the contact name stored in nameType.
        /// </summary>
        private string dalsalorUserIDField;

        /// <summary>
        /// The password is held and exposed as a plain string, and nothing here masks, hashes or
        /// clears it.
        /// </summary>
        private string passwordField;

        private string infoSource;

        private string locale;

        private string iovationBlackbox;

        /// <summary>
        /// Yes/no values such as these two indicators are strings, not bools, so the caller
        /// supplies whatever literal the service expects and no conversion takes place.
        /// </summary>
        private string isBusinessIndicator;

        private string isAddressValidation;

        /// <summary>
        /// Null until set, because the class never creates the list.
        /// </summary>
        private List<string> communicationOptionsList;

        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get
            {
                return this.requestType;
            }
            set
            {
                this.requestType = value;
            }
        }

        /// <summary>
        /// Despite the name, this holds contact name details, not the login ID. The login ID goes
        /// in DalsalorUserID.
        /// </summary>
        public MCEContactInfoTypeForRequest UserName
        {
            get
            {
                return this.nameType;
            }
            set
            {
                this.nameType = value;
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

        public AddressType Address
        {
            get
            {
                return this.addressType;
            }
            set
            {
                this.addressType = value;
            }
        }

        public string DalsalorUserID
        {
            get
            {
                return this.dalsalorUserIDField;
            }
            set
            {
                this.dalsalorUserIDField = value;
            }
        }

        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }

        }

        public string IsBusinessIndicator
        {
            get
            {
                return this.isBusinessIndicator;
            }
            set
            {
                this.isBusinessIndicator = value;
            }
        }

        /// <summary>
        /// XmlElement on a list makes XmlSerializer write each item as its own sibling element
        /// named CommunicationOptions, with no wrapping element. For example, a list holding "A"
        /// and "B" becomes two CommunicationOptions elements, and a null or empty list writes none.
        /// </summary>
        [XmlElement("CommunicationOptions")]
        public List<string> CommunicationOptions
        {
            get
            {
                return this.communicationOptionsList;
            }
            set
            {
                this.communicationOptionsList = value;
            }
        }

        public string InfoSource
        {
            get
            {
                return this.infoSource;
            }
            set
            {
                this.infoSource = value;
            }
        }

        public string Locale
        {
            get
            {
                return this.locale;
            }
            set
            {
                this.locale = value;
            }
        }

        public string IovationBlackbox
        {
            get
            {
                return this.iovationBlackbox;
            }
            set
            {
                this.iovationBlackbox = value;
            }
        }

        /// <summary>
        /// The property name differs from its field, and XmlSerializer uses the property name,
        /// AddressValidationIndicator, for the element.
        /// </summary>
        public string AddressValidationIndicator
        {
            get
            {
                return this.isAddressValidation;
            }
            set
            {
                this.isAddressValidation = value;
            }
        }

    }
}
