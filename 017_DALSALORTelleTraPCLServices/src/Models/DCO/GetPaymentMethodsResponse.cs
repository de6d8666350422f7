/*
 * Holds a payment methods reply: the shared ResponseType, a list of card entries, a list of
 * account entries and a single PaypalAccountInformationType object. The two lists go to
 * JsonWebServiceResponseConvert under Json.NET and become repeated sibling elements under
 * XmlSerializer, while the single object gets default handling.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetPaymentMethodsResponse
    {

        private ResponseType responseField;

        private System.Collections.Generic.List<CreditCardInformationType> creditCardInformationField;

        private System.Collections.Generic.List<AccountInformationType> accountInformationField;

        private PaypalAccountInformationType paypalAccountInformationField;

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <summary>
        /// Each card entry becomes its own CreditCardInformation element; a null list writes none.
        /// </summary>
        [XmlElement("CreditCardInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<CreditCardInformationType>))]
        public System.Collections.Generic.List<CreditCardInformationType> CreditCardInformation
        {
            get
            {
                return this.creditCardInformationField;
            }
            set
            {
                this.creditCardInformationField = value;
            }
        }

        /// <summary>
        /// The same flat layout for account entries, independent of the card list, so either may be
        /// empty while the other holds items.
        /// </summary>
        [XmlElement("AccountInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AccountInformationType>))]
        public System.Collections.Generic.List<AccountInformationType> AccountInformation
        {
            get
            {
                return this.accountInformationField;
            }
            set
            {
                this.accountInformationField = value;
            }
        }

        /// <summary>
        /// One object, not a list, so at most one such account is carried here.
        /// </summary>
        public PaypalAccountInformationType PaypalAccountInformation
        {
            get
            {
                return this.paypalAccountInformationField;
            }
            set
            {
                this.paypalAccountInformationField = value;
            }
        }
    }
}
