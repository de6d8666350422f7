/*
 * Reply for PayPal account details, built on PaymentResponse like the credit-card reply; it adds
 * the shared response header and a PayPalAccountList, both stored as set and null when the reply
 * omits them.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrievePayPalAccountInfoResponse : PaymentResponse
    {
        private ResponseType responseField;

        private PayPalAccountList payPalAccountListField;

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

        /// <summary>
        /// No attribute here, so XmlSerializer uses the property name PayPalAccountList as the
        /// element name.
        /// </summary>
        public PayPalAccountList PayPalAccountList
        {
            get
            {
                return this.payPalAccountListField;
            }
            set
            {
                this.payPalAccountListField = value;
            }
        }
    }
}
