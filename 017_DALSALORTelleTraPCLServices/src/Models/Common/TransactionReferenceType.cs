/*
 * Carries a transaction reference as two strings, a customer context and a transaction identifier,
 * through plain get/set properties.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class TransactionReferenceType
    {
        /// <summary>
        /// Both start null. RequestType creates an instance of this type with each request, so
        /// these remain null there until set.
        /// </summary>
        private string customerContextField;
        private string transactionIdentifierField;
        public string CustomerContext
        {
            get
            {
                return this.customerContextField;
            }
            set
            {
                this.customerContextField = value;
            }
        }

        /// <remarks/>
        public string TransactionIdentifier
        {
            get
            {
                return this.transactionIdentifierField;
            }
            set
            {
                this.transactionIdentifierField = value;
            }
        }
    }
}
