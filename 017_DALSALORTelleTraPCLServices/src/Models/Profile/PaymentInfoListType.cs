/*
 * Models the payment methods of a profile and merges them into one list. CreditCardType and
 * PayPalAccountEntryType derive from the empty PaymentResponse base, which lets
 * PaymentOptions.MakePaymentsList return stored payment entries and authorized accounts together
 * as a List<PaymentResponse>. PaymentOptions works on two responses it is handed.
 * RemoveOneTimeCreditCard changes the payment list in place, so calling it before MakePaymentsList
 * keeps that entry out of the merged result. CreditCardAccountBillingAddressType holds billing
 * addresses and converts them to the enrollment address type, and the list wrappers route their
 * JSON through JsonWebServiceResponseConvert<T>.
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
    /// Holds a card's type, number, verification code, displayable number, expiry and a
    /// SecureCardNumberType. Nothing here derives one of these from another, so each must be set
    /// separately.
    /// </summary>
    public class CardInfoType
    {

        private string cardTypeField;

        private string cardNumberField;

        private string verficationCodeField;

        private string displayableCardNumberField;

        /// <summary>
        /// Expiry month and year are separate strings with no range or format check, so any text is
        /// stored.
        /// </summary>
        private string expiryMonthField;

        private string expiryYearField;

        private SecureCardNumberType secureCardNumberTypeField;

        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        public string CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }

        /// <summary>
        /// The property is named CVV but reads and writes verficationCodeField, so serializers that
        /// use property names see CVV.
        /// </summary>
        public string CVV
        {
            get
            {
                return this.verficationCodeField;
            }
            set
            {
                this.verficationCodeField = value;
            }
        }

        public string DisplayableCardNumber
        {
            get
            {
                return this.displayableCardNumberField;
            }
            set
            {
                this.displayableCardNumberField = value;
            }
        }

        public string ExpiryMonth
        {
            get
            {
                return this.expiryMonthField;
            }
            set
            {
                this.expiryMonthField = value;
            }
        }

        public string ExpiryYear
        {
            get
            {
                return this.expiryYearField;
            }
            set
            {
                this.expiryYearField = value;
            }
        }

        public SecureCardNumberType SecureCardNumber
        {
            get
            {
                return this.secureCardNumberTypeField;
            }
            set
            {
                this.secureCardNumberTypeField = value;
            }
        }
    }

    /// <summary>
    /// Holds a billing address as seven strings, from three street lines to country.
    /// </summary>
    public class CreditCardAccountBillingAddressType
    {

        private string billingAddressStreet1Field;

        private string billingAddressStreet2Field;

        private string billingAddressStreet3Field;

        private string billingAddressCityField;

        private string billingAddressStateField;

        private string billingAddressPostalCodeField;

        private string billingAddressCountryField;

        public string BillingAddressStreet1
        {
            get
            {
                return this.billingAddressStreet1Field;
            }
            set
            {
                this.billingAddressStreet1Field = value;
            }
        }

        public string BillingAddressStreet2
        {
            get
            {
                return this.billingAddressStreet2Field;
            }
            set
            {
                this.billingAddressStreet2Field = value;
            }
        }

        public string BillingAddressStreet3
        {
            get
            {
                return this.billingAddressStreet3Field;
            }
            set
            {
                this.billingAddressStreet3Field = value;
            }
        }

        public string BillingAddressCity
        {
            get
            {
                return this.billingAddressCityField;
            }
            set
            {
                this.billingAddressCityField = value;
            }
        }

        public string BillingAddressState
        {
            get
            {
                return this.billingAddressStateField;
            }
            set
            {
                this.billingAddressStateField = value;
            }
        }

        public string BillingAddressPostalCode
        {
            get
            {
                return this.billingAddressPostalCodeField;
            }
            set
            {
                this.billingAddressPostalCodeField = value;
            }
        }

        public string BillingAddressCountry
        {
            get
            {
                return this.billingAddressCountryField;
            }
            set
            {
                this.billingAddressCountryField = value;
            }
        }

        /// <summary>
        /// Builds a new enrollment MCEAddressType by copying fields one to one. The three street
        /// lines become AddressLine1 to AddressLine3, State becomes StateProvince, and City,
        /// PostalCode and Country keep their names. Values are copied as they are, so null fields
        /// stay null and nothing is trimmed or checked. Each call returns a separate object, so
        /// later changes to this address's fields do not reach an object already returned.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEAddressType ToMCEAddressType()
        {
            return new DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEAddressType()
            {
                AddressLine1 = this.billingAddressStreet1Field,
                AddressLine2 = this.billingAddressStreet2Field,
                AddressLine3 = this.billingAddressStreet3Field,
                City = this.billingAddressCityField,
                Country = this.billingAddressCountryField,
                PostalCode = this.billingAddressPostalCodeField,
                StateProvince = this.billingAddressStateField,
            };
        }
    }

    public class CreditCardList
    {

        private System.Collections.Generic.List<CreditCardType> creditCardListEntryField;

        /// <summary>
        /// JSON for the stored cards is read through
        /// JsonWebServiceResponseConvert&lt;CreditCardType&gt;; the list is null until set.
        /// </summary>
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<CreditCardType>))]
        public System.Collections.Generic.List<CreditCardType> CreditCardListEntry
        {
            get
            {
                return this.creditCardListEntryField;
            }
            set
            {
                this.creditCardListEntryField = value;
            }
        }
    }

    /// <summary>
    /// Represents a credit card entry; deriving from PaymentResponse lets it sit in the same
    /// List&lt;PaymentResponse&gt; as other payment kinds.
    /// </summary>
    public class CreditCardType : PaymentResponse
    {

        private string cardIDField;

        private string cardTypeField;

        private string displayableNumberField;

        private string expireMonthField;

        private string expireYearField;

        /// <summary>
        /// The billing address is a separate object that is null until set; calling
        /// ToMCEAddressType on it gives the enrollment form.
        /// </summary>
        private CreditCardAccountBillingAddressType creditCardAccountBillingAddressField;

        /// <summary>
        /// The validation flag is a string and, like VerficationCode, is only stored here; this
        /// class performs no check of the code.
        /// </summary>
        private string securityCodeValidatedIndicatorField;

        private string verficationCodeField;

        /// <summary>
        /// First and last name are kept apart, so a caller must join them to get a full name.
        /// </summary>
        private string firstNameField;

        private string lastNameField;

        /// <summary>
        /// The class keeps both the full CardNumber and DisplayableNumber, and neither is filled
        /// from the other here, so setting one leaves the other unchanged.
        /// </summary>
        private string cardNumberField;

        private bool defaultIndicatorField;

        /// <summary>
        /// Defaults to false until set; nothing in this class reads or writes it.
        /// </summary>
        public bool IsOneTimePayment { get; set; }

        /// <summary>
        /// Unlike the string indicators used elsewhere in these models, this flag is a real bool.
        /// It defaults to false, and a serializer must map the incoming value onto true or false.
        /// </summary>
        public bool DefaultIndicator
        {
            get
            {
                return this.defaultIndicatorField;
            }
            set
            {
                this.defaultIndicatorField = value;
            }
        }

        public string CardID
        {
            get
            {
                return this.cardIDField;
            }
            set
            {
                this.cardIDField = value;
            }
        }

        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        public string DisplayableNumber
        {
            get
            {
                return this.displayableNumberField;
            }
            set
            {
                this.displayableNumberField = value;
            }
        }

        public string ExpireMonth
        {
            get
            {
                return this.expireMonthField;
            }
            set
            {
                this.expireMonthField = value;
            }
        }

        public string ExpireYear
        {
            get
            {
                return this.expireYearField;
            }
            set
            {
                this.expireYearField = value;
            }
        }

        public CreditCardAccountBillingAddressType CreditCardAccountBillingAddress
        {
            get
            {
                return this.creditCardAccountBillingAddressField;
            }
            set
            {
                this.creditCardAccountBillingAddressField = value;
            }
        }

        public string SecurityCodeValidatedIndicator
        {
            get
            {
                return this.securityCodeValidatedIndicatorField;
            }
            set
            {
                this.securityCodeValidatedIndicatorField = value;
            }
        }

        public string VerficationCode
        {
            get
            {
                return this.verficationCodeField;
            }
            set
            {
                this.verficationCodeField = value;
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

        public string CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }
    }

    /// <summary>
    /// Ties a user ID and a default account number to a list of account entries; nothing here
    /// checks that the default number appears in that list.
    /// </summary>
    public class OrderSuppliesType
    {

        private string userIDField;

        private string defaultAccountNumberField;

        /// <summary>
        /// Backs the account list property below; it starts null, and the converter named on that
        /// property decides how JSON fills it.
        /// </summary>
        private System.Collections.Generic.List<DALSALORAccountEntryType> dalsaLorAccountField;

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

        public string DefaultAccountNumber
        {
            get
            {
                return this.defaultAccountNumberField;
            }
            set
            {
                this.defaultAccountNumberField = value;
            }
        }

        /// <summary>
        /// The element name is DALSALORAccount, which serializers use instead of the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DALSALORAccount")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<DALSALORAccountEntryType>))]
        public System.Collections.Generic.List<DALSALORAccountEntryType> DALSALORAccount
        {
            get
            {
                return this.dalsaLorAccountField;
            }
            set
            {
                this.dalsaLorAccountField = value;
            }
        }
    }
    


    public class PaymentInfoListType
    {

        private System.Collections.Generic.List<ProfilePaymentInfoType> paymentInfoTypeField;

        /// <summary>
        /// XmlSerializer writes each payment entry as a repeated PaymentInfo element with no
        /// wrapper, and JSON is read through
        /// JsonWebServiceResponseConvert&lt;ProfilePaymentInfoType&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<ProfilePaymentInfoType>))]
        public System.Collections.Generic.List<ProfilePaymentInfoType> PaymentInfo
        {
            get
            {
                return this.paymentInfoTypeField;
            }
            set
            {
                this.paymentInfoTypeField = value;
            }
        }
    }

    /// <summary>
    /// Holds two separately fetched responses, one of authorized accounts and one of stored payment
    /// entries, and trims or combines them. Either can be left null, and each method treats a
    /// missing response or list as empty.
    /// </summary>
    public class PaymentOptions
    {
        /// <summary>
        /// Supplies the authorized accounts; only the entries of its AuthorizedAccountList are read
        /// here.
        /// </summary>
        public ProfileRetrieveAuthorizedAccountInfoResponse aaResponse { get; set; }
        public ProfileGetPaymentListResponse paymentListResponse { get; set; }
        /// <summary>
        /// Deletes, in place, the first entry flagged IsOneTimePayment from the payment list and
        /// leaves any later flagged entries; the predicate skips null entries. Example: entries [A,
        /// B one-time, C] become [A, C]. If this runs before MakePaymentsList, B no longer appears
        /// at the end of the merged list.
        /// </summary>
        public void RemoveOneTimeCreditCard()
        {
            // Each link is checked in turn, so a missing response, PaymentInfoList or PaymentInfo
            // ends the call without an exception or a change.
            if (this.paymentListResponse != null && this.paymentListResponse.PaymentInfoList != null && this.paymentListResponse.PaymentInfoList.PaymentInfo != null)
            {
                if (paymentListResponse.PaymentInfoList.PaymentInfo.Find(x => x != null && x.IsOneTimePayment) != null)
                {
                    int index = this.paymentListResponse.PaymentInfoList.PaymentInfo.FindIndex(x => x != null && x.IsOneTimePayment);
                    if (index >= 0)
                    {
                        this.paymentListResponse.PaymentInfoList.PaymentInfo.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new list: the non-one-time payment entries in their original order, then every
        /// authorized account entry, then the one-time entry last. Only the last entry flagged
        /// one-time is kept, and earlier flagged ones are dropped. Example: payments [A, B
        /// one-time, C] and accounts [X, Y] give [A, C, X, Y, B]. With both sources null or empty
        /// the result is an empty list, never null. The source lists are read, not changed.
        /// </summary>
        public List<PaymentResponse> MakePaymentsList()
        {
            List<PaymentResponse> paymentsList = new List<PaymentResponse>();
            ProfilePaymentInfoType onetimecc = null;
            // A null anywhere in the chain makes Count null, and the lifted comparison with 0 is
            // then false, so the loop is skipped.
            if (this.paymentListResponse?.PaymentInfoList?.PaymentInfo?.Count > 0)
            {
                for (int i = 0;
                    this.paymentListResponse?.PaymentInfoList?.PaymentInfo?.Count > i;
                    i++)
                {
                    if (!this.paymentListResponse.PaymentInfoList.PaymentInfo[i].IsOneTimePayment)
                    {
                        paymentsList.Add(this.paymentListResponse.PaymentInfoList.PaymentInfo[i]);
                    }
                    else
                    {
                        // Instead of being added now, a one-time entry replaces any earlier one
                        // held in onetimecc, which is why only the last one survives.
                        onetimecc = this.paymentListResponse.PaymentInfoList.PaymentInfo[i];
                    }
                }
            }
            // Authorized entries are added as they are, including any null elements, after all
            // stored payments.
            if (this.aaResponse?.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > 0)
            {
                for (int i = 0; this.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry.Count > i; i++)
                {
                    // Accepted because AuthorizedAccountEntryType must be a PaymentResponse
                    // through DALSALORAccountEntryType, or this Add would not compile.
                    paymentsList.Add(this.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry[i]);
                }
            }
            // Added last so the one-time entry follows both the stored payments and the authorized
            // accounts.
            if (onetimecc != null)
            {
                paymentsList.Add(onetimecc);
            }
            return paymentsList;
        }
    }

    /// <summary>
    /// Holds a profile's payment defaults as strings: methods for transportation and for duties and
    /// taxes, default account numbers, a split flag and third-party account details. Nothing here
    /// links the fields, so the three third-party values may be set or empty regardless of the
    /// chosen methods.
    /// </summary>
    public class PaymentProfilePreferencesType
    {

        private string paymentMethodForTransportationField;

        /// <summary>
        /// DefaultShippingAccountNumber and DefaultAccountNumber are separate fields, and nothing
        /// here keeps them equal.
        /// </summary>
        private string defaultShippingAccountNumberField;

        private string defaultAccountNumberField;

        private string paymentMethodForDutiesTaxesField;

        private string splitDutiesVATIndicatorField;

        private string thirdPartyAccountNumberField;

        private string thirdPartyCountryField;

        private string thirdPartyPostalCodeField;

        public string PaymentMethodForTransportation
        {
            get
            {
                return this.paymentMethodForTransportationField;
            }
            set
            {
                this.paymentMethodForTransportationField = value;
            }
        }

        public string DefaultShippingAccountNumber
        {
            get
            {
                return this.defaultShippingAccountNumberField;
            }
            set
            {
                this.defaultShippingAccountNumberField = value;
            }
        }

        public string DefaultAccountNumber
        {
            get
            {
                return this.defaultAccountNumberField;
            }
            set
            {
                this.defaultAccountNumberField = value;
            }
        }

        public string PaymentMethodForDutiesTaxes
        {
            get
            {
                return this.paymentMethodForDutiesTaxesField;
            }
            set
            {
                this.paymentMethodForDutiesTaxesField = value;
            }
        }

        public string SplitDutiesVATIndicator
        {
            get
            {
                return this.splitDutiesVATIndicatorField;
            }
            set
            {
                this.splitDutiesVATIndicatorField = value;
            }
        }

        public string ThirdPartyAccountNumber
        {
            get
            {
                return this.thirdPartyAccountNumberField;
            }
            set
            {
                this.thirdPartyAccountNumberField = value;
            }
        }

        public string ThirdPartyCountry
        {
            get
            {
                return this.thirdPartyCountryField;
            }
            set
            {
                this.thirdPartyCountryField = value;
            }
        }

        public string ThirdPartyPostalCode
        {
            get
            {
                return this.thirdPartyPostalCodeField;
            }
            set
            {
                this.thirdPartyPostalCodeField = value;
            }
        }
    }

    /// <summary>
    /// Has no members. It lets CreditCardType, PayPalAccountEntryType and authorized account
    /// entries share one List&lt;PaymentResponse&gt;, so code that takes an item from that list
    /// must test its runtime type to reach any data.
    /// </summary>
    public class PaymentResponse
    {

    }

    /// <summary>
    /// Represents a linked account used as a payment method. It reuses
    /// CreditCardAccountBillingAddressType for its billing address, so ToMCEAddressType works on
    /// that address too.
    /// </summary>
    public class PayPalAccountEntryType : PaymentResponse
    {

        private string accountNameField;

        private string billingAgreementIDField;

        /// <summary>
        /// The displayable number is held apart from PayerID and BillingAgreementID, and none of
        /// them is derived from another here.
        /// </summary>
        private string displayableAccountNumberField;

        private string payerIDField;

        private CreditCardAccountBillingAddressType billingAddressField;

        /// <summary>
        /// This and the three other indicators are strings stored as received; nothing here ties
        /// BillingAddressIndicator to whether BillingAddress is set.
        /// </summary>
        private string billingAddressIndicatorField;

        private string defaultPaymentAccountIndicatorField;

        private string defaultShippingAccountIndicatorField;

        private string accountActiveIndicatorField;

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

        public string BillingAgreementID
        {
            get
            {
                return this.billingAgreementIDField;
            }
            set
            {
                this.billingAgreementIDField = value;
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

        public string PayerID
        {
            get
            {
                return this.payerIDField;
            }
            set
            {
                this.payerIDField = value;
            }
        }

        public CreditCardAccountBillingAddressType BillingAddress
        {
            get
            {
                return this.billingAddressField;
            }
            set
            {
                this.billingAddressField = value;
            }
        }

        public string BillingAddressIndicator
        {
            get
            {
                return this.billingAddressIndicatorField;
            }
            set
            {
                this.billingAddressIndicatorField = value;
            }
        }

        public string DefaultPaymentAccountIndicator
        {
            get
            {
                return this.defaultPaymentAccountIndicatorField;
            }
            set
            {
                this.defaultPaymentAccountIndicatorField = value;
            }
        }

        public string DefaultShippingAccountIndicator
        {
            get
            {
                return this.defaultShippingAccountIndicatorField;
            }
            set
            {
                this.defaultShippingAccountIndicatorField = value;
            }
        }

        public string AccountActiveIndicator
        {
            get
            {
                return this.accountActiveIndicatorField;
            }
            set
            {
                this.accountActiveIndicatorField = value;
            }
        }
    }

    public class PayPalAccountList
    {

        private System.Collections.Generic.List<PayPalAccountEntryType> payPalAccountListEntryField;

        /// <summary>
        /// JSON for the linked accounts is read through
        /// JsonWebServiceResponseConvert&lt;PayPalAccountEntryType&gt;; the list is null until set.
        /// </summary>
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<PayPalAccountEntryType>))]
        public System.Collections.Generic.List<PayPalAccountEntryType> PayPalAccountListEntry
        {
            get
            {
                return this.payPalAccountListEntryField;
            }
            set
            {
                this.payPalAccountListEntryField = value;
            }
        }
    }
}
