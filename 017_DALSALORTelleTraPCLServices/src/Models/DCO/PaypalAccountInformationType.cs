/*
 * Carries three PayPal identifiers as strings: a GUID code, a billing agreement ID and a payer ID.
 * The redelivery and reschedule requests hold it beside their card and account payment fields. It
 * has no logic of its own.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class PaypalAccountInformationType
    {
        /// <summary>
        /// Kept as text; no Guid parsing or format check is done, so any string is accepted.
        /// </summary>
        private string guidCodeField;

        private string paypalBillingAgreementIdField;

        private string paypalPayerIdField;

        public string GuidCode
        {
            get
            {
                return this.guidCodeField;
            }
            set
            {
                this.guidCodeField = value;
            }
        }

        public string PaypalBillingAgreementId
        {
            get
            {
                return this.paypalBillingAgreementIdField;
            }
            set
            {
                this.paypalBillingAgreementIdField = value;
            }
        }

        public string PaypalPayerId
        {
            get
            {
                return this.paypalPayerIdField;
            }
            set
            {
                this.paypalPayerIdField = value;
            }
        }
    }
}
#pragma warning restore 1591
