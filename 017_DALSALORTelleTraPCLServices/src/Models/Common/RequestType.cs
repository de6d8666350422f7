/*
 * Models the common request header for XML serialization: request options, a transaction
 * reference, a request action and a sub-version. The option list and the transaction reference are
 * created with each instance, so callers can add options or set reference fields without null
 * checks. The two strings start null.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class RequestType
    {
        // Xml Type structure of Dalsalor WSDL => .dlls
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequestOption")]
        public System.Collections.Generic.List<string> RequestOption
        {
            get
            {
                return this.requestOptionField;
            }
            set
            {
                this.requestOptionField = value;
            }
        }

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.TransactionReferenceType TransactionReference
        {
            get
            {
                return this.transactionReferenceField;
            }
            set
            {
                this.transactionReferenceField = value;
            }
        }

        /// <remarks/>
        public string RequestAction
        {
            get
            {
                return this.requestActionField;
            }
            set
            {
                this.requestActionField = value;
            }
        }

        /// <remarks/>
        public string SubVersion
        {
            get
            {
                return this.subVersionField;
            }
            set
            {
                this.subVersionField = value;
            }
        }

        /// <summary>
        /// XmlElement("RequestOption") on the property writes each list entry as its own
        /// RequestOption element with no wrapping element, and an empty list writes none.
        /// </summary>
        private System.Collections.Generic.List<string> requestOptionField = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Assigning null through the setter replaces this default, so after that
        /// TransactionReference is null.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.TransactionReferenceType transactionReferenceField = new DALSALOR.TelleTra.PCL.Services.Models.Common.TransactionReferenceType();

        private string requestActionField;

        private string subVersionField;
    }
}
