/*
 * Describes one account entry as the profile data returns it. It extends PaymentResponse and adds
 * the account's identity, status, type, address list and default-use flags, all as plain settable
 * properties with no logic.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class DALSALORAccountEntryType : PaymentResponse
    {
        public AccountAddressList AccountAddressList { get; set; }

        /// <summary>
        /// This is the only flag typed as bool, so XmlSerializer reads it as xs:boolean text. The
        /// other indicators below stay as the raw text received.
        /// </summary>
        public bool DefaultIndicator { get; set; }

        public string AccountName { get; set; }

        public string AccountNumber { get; set; }

        public string DisplayableAccountNumber { get; set; }

        public string Key { get; set; }

        public string KindOfAccount { get; set; }

        public string DALSALORAccountNumber { get; set; }

        public string DALSALORAccountStatusCode { get; set; }

        public string DALSALORAccountType { get; set; }

        public string CountryCode { get; set; }

        public string PickupType { get; set; }

        public string DALSALORCustomerClassificationCode { get; set; }

        public string AccountPreferredIndicator { get; set; }

        public string DefaultPaymentAccountIndicator { get; set; }

        public string DefaultShippingAccountIndicator { get; set; }
    }

}
