/*
 * Extends the profile AddressType with an address type, an e-mail address and a company name, all
 * kept as plain strings.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class AccountAddressType : AddressType
    {

        private string typeOfAddressField;

        private string emailAddressField;

        private string companyNameField;

        public string TypeOfAddress
        {
            get
            {
                return this.typeOfAddressField;
            }
            set
            {
                this.typeOfAddressField = value;
            }
        }
        
        /// <summary>
        /// EmailAddress and CompanyName hide the same-named properties inherited from AddressType,
        /// and each has its own field. A value set through an AddressType reference is therefore
        /// not returned through an AccountAddressType reference, and the reverse.
        /// </summary>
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
    }
}
