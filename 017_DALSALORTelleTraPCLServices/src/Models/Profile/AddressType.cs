/*
 * Extends the common AddressType with contact details of a profile address: an ID, name, title,
 * company, phone and extension, e-mail, a residential flag, country and state or province. Every
 * member is a string with a plain backing field, so the class adds storage and no behavior.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	/// <summary>
	/// The base is named in full because this class shares the simple name AddressType. Inside this
	/// namespace the short name means this class, which is the one AccountAddressType derives from.
	/// </summary>
	public class AddressType : DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType
    {
        
        /// <summary>
        /// AddressID is kept as an opaque string; nothing here generates or checks it, so two
        /// addresses can carry the same ID.
        /// </summary>
        private string addressIDField;
        
        private string nameField;
        
        private string titleField;
        
        private string companyNameField;
        
        private string phoneNumberField;
        
        /// <summary>
        /// The extension is held apart from PhoneNumber and is not joined to it here; a caller that
        /// shows a full number must combine the two.
        /// </summary>
        private string phoneExtensionField;
        
        private string emailAddressField;

        private string isResidentialIndicatorField;

        private string stateProvinceField;

        private string countryField;

        public string AddressID
        {
            get
            {
                return this.addressIDField;
            }
            set
            {
                this.addressIDField = value;
            }
        }
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
        
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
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
        
        public string PhoneExtension
        {
            get
            {
                return this.phoneExtensionField;
            }
            set
            {
                this.phoneExtensionField = value;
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

        /// <summary>
        /// The property name begins in lower case, and serializers that use public property names
        /// take this spelling as written unless configured otherwise. Like the other indicators,
        /// the residential flag is a string.
        /// </summary>
        public string isResidentialIndicator
        {
            get
            {
                return this.isResidentialIndicatorField;
            }
            set
            {
                this.isResidentialIndicatorField = value;
            }
        }

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string StateProvince
        {
            get
            {
                return this.stateProvinceField;
            }
            set
            {
                this.stateProvinceField = value;
            }
        }
    }
}
