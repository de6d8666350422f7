/*
 * Holds account addresses as a list of AccountAddressType entries, and hands the JSON reading of
 * that list to a custom converter.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class AccountAddressList
    {

        private System.Collections.Generic.List<AccountAddressType> accountAddressField;

        /// <summary>
        /// JSON for this list is read through
        /// JsonWebServiceResponseConvert&lt;AccountAddressType&gt;. The list stays null until it is
        /// assigned or deserialized.
        /// </summary>
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<AccountAddressType>))]
        public System.Collections.Generic.List<AccountAddressType> AccountAddress
        {
            get
            {
                return this.accountAddressField;
            }
            set
            {
                this.accountAddressField = value;
            }
        }
    }
}
