/*
 * Describes the accounts a profile may charge and how they are summarized for billing.
 * AuthorizedAccountEntryType adds authorization details to an inherited account entry;
 * AuthorizedAccountList and BillingType gather such entries into lists, and BillingType also
 * carries BillingSummaryAccountEntryType records. Each list reads JSON through
 * JsonWebServiceResponseConvert<T>, and XmlSerializer writes the two lists in BillingType as
 * repeated elements with no wrapper. AIAStatusType and APMType are small standalone records with
 * no link to the other types.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Net.Http;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    /// <summary>
    /// Pairs a status code with its description as two unrelated strings; nothing here looks one up
    /// from the other.
    /// </summary>
    public class AIAStatusType
    {

        private string codeField;

        private string descriptionField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

    /// <summary>
    /// Holds only a nickname; the class has no other state.
    /// </summary>
    public class APMType
    {

        private string nickNameField;

        public string NickName
        {
            get
            {
                return this.nickNameField;
            }
            set
            {
                this.nickNameField = value;
            }
        }
    }

    /// <summary>
    /// Inherits its base entry's members unchanged and adds account type, authorization date,
    /// container type and two indicator strings. Instances appear in the result of
    /// PaymentOptions.MakePaymentsList after the regular payment entries.
    /// </summary>
    public class AuthorizedAccountEntryType : DALSALORAccountEntryType
    {

        private string accountTypeField;

        /// <summary>
        /// The authorization date is stored as text, and no format is enforced here.
        /// </summary>
        private string authorizationDateField;

        private string containerTypeField;

        /// <summary>
        /// CppIndicator and RegularIndicator are separate strings, and nothing here keeps them
        /// exclusive, so both, one or neither may be set.
        /// </summary>
        private string cppIndicatorField;

        private string regularIndicatorField;

        public string AccountType
        {
            get
            {
                return this.accountTypeField;
            }
            set
            {
                this.accountTypeField = value;
            }
        }

        public string AuthorizationDate
        {
            get
            {
                return this.authorizationDateField;
            }
            set
            {
                this.authorizationDateField = value;
            }
        }

        public string ContainerType
        {
            get
            {
                return this.containerTypeField;
            }
            set
            {
                this.containerTypeField = value;
            }
        }

        public string CppIndicator
        {
            get
            {
                return this.cppIndicatorField;
            }
            set
            {
                this.cppIndicatorField = value;
            }
        }

        public string RegularIndicator
        {
            get
            {
                return this.regularIndicatorField;
            }
            set
            {
                this.regularIndicatorField = value;
            }
        }
    }

    public class AuthorizedAccountList
    {

        private System.Collections.Generic.List<AuthorizedAccountEntryType> authorizedAccountListEntryField;

        /// <summary>
        /// JSON for this list is read through
        /// JsonWebServiceResponseConvert&lt;AuthorizedAccountEntryType&gt;. The list is null until
        /// set, and PaymentOptions checks for that before reading it.
        /// </summary>
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<AuthorizedAccountEntryType>))]
        public System.Collections.Generic.List<AuthorizedAccountEntryType> AuthorizedAccountListEntry
        {
            get
            {
                return this.authorizedAccountListEntryField;
            }
            set
            {
                this.authorizedAccountListEntryField = value;
            }
        }
    }

    /// <summary>
    /// Shares account number, type, container type, country and the two indicators with
    /// AuthorizedAccountEntryType, but derives from no model type. It therefore cannot go into a
    /// List&lt;PaymentResponse&gt; the way authorized entries do.
    /// </summary>
    public class BillingSummaryAccountEntryType
    {

        private string accountNumberField;

        private string accountTypeField;

        private string containerTypeField;

        private string countryCodeField;

        private string cppIndicatorField;

        private string regularIndicatorField;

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

        public string AccountType
        {
            get
            {
                return this.accountTypeField;
            }
            set
            {
                this.accountTypeField = value;
            }
        }

        public string ContainerType
        {
            get
            {
                return this.containerTypeField;
            }
            set
            {
                this.containerTypeField = value;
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

        public string CppIndicator
        {
            get
            {
                return this.cppIndicatorField;
            }
            set
            {
                this.cppIndicatorField = value;
            }
        }

        public string RegularIndicator
        {
            get
            {
                return this.regularIndicatorField;
            }
            set
            {
                this.regularIndicatorField = value;
            }
        }
    }

    public class BillingType
    {

        private System.Collections.Generic.List<AuthorizedAccountEntryType> authorizedDALSALORAccountField;

        private System.Collections.Generic.List<BillingSummaryAccountEntryType> billingSummaryAccountField;

        /// <summary>
        /// XmlElementAttribute on a list makes XmlSerializer write each entry as its own repeated
        /// element under the given name, with no wrapping element. JSON for the list goes through
        /// the converter instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AuthorizedDALSALORAccount")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<AuthorizedAccountEntryType>))]
        public System.Collections.Generic.List<AuthorizedAccountEntryType> AuthorizedDALSALORAccount
        {
            get
            {
                return this.authorizedDALSALORAccountField;
            }
            set
            {
                this.authorizedDALSALORAccountField = value;
            }
        }

        /// <summary>
        /// Uses the same layout as the list above: entries are repeated elements named by the
        /// attribute, and the converter for BillingSummaryAccountEntryType reads the JSON.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BillingSummaryAccount")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<BillingSummaryAccountEntryType>))]
        public System.Collections.Generic.List<BillingSummaryAccountEntryType> BillingSummaryAccount
        {
            get
            {
                return this.billingSummaryAccountField;
            }
            set
            {
                this.billingSummaryAccountField = value;
            }
        }
    }
}
