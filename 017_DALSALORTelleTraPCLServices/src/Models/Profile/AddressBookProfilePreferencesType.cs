/*
 * Holds three address-book preference flags as strings.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class AddressBookProfilePreferencesType
    {
        
        /// <summary>
        /// Each flag is text rather than bool, so this class stores whatever value it receives
        /// without parsing. Interpreting the value, and treating null as unset, is left to callers.
        /// </summary>
        private string alwaysAddToAddressBookIndicatorField;
        
        private string detailAddrValRequiredIndicatorField;
        
        /// <summary>
        /// The three flags are independent fields, and nothing here makes one depend on another:
        /// storing to the address book is not tied to always adding to it.
        /// </summary>
        private string storeInDALSALORAddressBookIndicatorField;
        
        public string AlwaysAddToAddressBookIndicator
        {
            get
            {
                return this.alwaysAddToAddressBookIndicatorField;
            }
            set
            {
                this.alwaysAddToAddressBookIndicatorField = value;
            }
        }
        
        public string DetailAddrValRequiredIndicator
        {
            get
            {
                return this.detailAddrValRequiredIndicatorField;
            }
            set
            {
                this.detailAddrValRequiredIndicatorField = value;
            }
        }
        
        public string StoreInDALSALORAddressBookIndicator
        {
            get
            {
                return this.storeInDALSALORAddressBookIndicatorField;
            }
            set
            {
                this.storeInDALSALORAddressBookIndicatorField = value;
            }
        }
    }
}
