/*
 * Describes one account tied to a profile: its name, its number, a separate displayable form of
 * that number, a default-account flag and its country.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class AccountType
    {
        
        private string accountNameField;
        
        private string accountNumberField;
        
        /// <summary>
        /// The displayable number is stored apart from AccountNumber, and nothing here derives one
        /// from the other, so whoever fills the object must set both.
        /// </summary>
        private string displayableAccountNumberField;
        
        /// <summary>
        /// The default flag is a string, not a bool, so its text is kept as received and callers
        /// must compare it against the values they expect. Nothing here enforces a single default,
        /// so several accounts can carry it.
        /// </summary>
        private string isDefaultAccountIndicatorField;

        private string accountCountryField;

        public string AccountName
        {
            get
            {
                return this.accountNameField;
            }
            set
            {
                this.accountNameField = value;
            }
        }
        
        public string AccountNumber
        {
            get
            {
                return this.accountNumberField;
            }
            set
            {
                this.accountNumberField = value;
            }
        }
        
        public string DisplayableAccountNumber
        {
            get
            {
                return this.displayableAccountNumberField;
            }
            set
            {
                this.displayableAccountNumberField = value;
            }
        }
        
        public string IsDefaultAccountIndicator
        {
            get
            {
                return this.isDefaultAccountIndicatorField;
            }
            set
            {
                this.isDefaultAccountIndicatorField = value;
            }
        }

        public string AccountCountry
        {
            get
            {
                return this.accountCountryField;
            }
            set
            {
                this.accountCountryField = value;
            }
        }
    }
}
