/*
 * Reply for stored credit-card details, built on PaymentResponse. It adds the shared response
 * header, a default account entry and a card list, each kept as set with no checks, so callers
 * must allow for any of them being null when a reply omits it.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveCreditCardInfoResponse : PaymentResponse
    {
        private ResponseType responseField;

        private DALSALORAccountEntryType defaultAccountField;

        private CreditCardList creditCardListField;

        /// <summary>
        /// Only Response gets an explicit namespace; DefaultAccount and CreditCardList take their
        /// element names from their properties and the namespace in effect for the parent.
        /// </summary>
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        public DALSALORAccountEntryType DefaultAccount
        {
            get
            {
                return this.defaultAccountField;
            }
            set
            {
                this.defaultAccountField = value;
            }
        }

        public CreditCardList CreditCardList
        {
            get
            {
                return this.creditCardListField;
            }
            set
            {
                this.creditCardListField = value;
            }
        }
    }
}
