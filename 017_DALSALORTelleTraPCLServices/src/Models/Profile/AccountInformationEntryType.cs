/*
 * Carries one account's invoice details as flat string properties: account and child-account
 * numbers, country and currency codes, invoice number, date and amounts, a user name and a control
 * ID. Nothing here parses, checks or links these values; each setter stores exactly what it is
 * given.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class AccountInformationEntryType
    {
        
        private string accountNumberField;
        
        private string countryCodeField;
        
        private string invoiceNumberField;
        
        private string childAccountNumberField;
        
        /// <summary>
        /// The date is a string, so no format is enforced here, and any comparison or sorting of
        /// dates must parse it first.
        /// </summary>
        private string invoiceDateField;
        
        private string currencyCodeField;
        
        /// <summary>
        /// Amounts are strings rather than numbers, so digits, separators and precision stay as
        /// received; any arithmetic on them needs parsing by the caller.
        /// </summary>
        private string invoiceAmountField;
        
        /// <summary>
        /// ChildAccountTotalAmount and CPPTotalAmount sit beside InvoiceAmount with no rule tying
        /// them together; nothing here checks that they add up to it.
        /// </summary>
        private string childAccountTotalAmountField;
        
        private string cPPTotalAmountField;
        
        private string userNameField;
        
        /// <summary>
        /// ControlID, like every other value here, is null until set, so a caller reading a fresh
        /// instance gets null rather than empty text.
        /// </summary>
        private string controlIDField;
        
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
        
        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
        
        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }
        
        public string ChildAccountNumber
        {
            get
            {
                return this.childAccountNumberField;
            }
            set
            {
                this.childAccountNumberField = value;
            }
        }
        
        public string InvoiceDate
        {
            get
            {
                return this.invoiceDateField;
            }
            set
            {
                this.invoiceDateField = value;
            }
        }
        
        public string CurrencyCode
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }
        
        public string InvoiceAmount
        {
            get
            {
                return this.invoiceAmountField;
            }
            set
            {
                this.invoiceAmountField = value;
            }
        }
        
        public string ChildAccountTotalAmount
        {
            get
            {
                return this.childAccountTotalAmountField;
            }
            set
            {
                this.childAccountTotalAmountField = value;
            }
        }
        
        /// <summary>
        /// The property is CPPTotalAmount while its field is cPPTotalAmountField; serializers that
        /// work on public properties use the property name.
        /// </summary>
        public string CPPTotalAmount
        {
            get
            {
                return this.cPPTotalAmountField;
            }
            set
            {
                this.cPPTotalAmountField = value;
            }
        }
        
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }
        
        public string ControlID
        {
            get
            {
                return this.controlIDField;
            }
            set
            {
                this.controlIDField = value;
            }
        }
    }
}
