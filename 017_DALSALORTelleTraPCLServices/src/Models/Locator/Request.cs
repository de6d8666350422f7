/*
 * Carries the request header for a locator call: a transaction reference object plus request
 * action and request option strings. The two strings are written as unqualified XML elements.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class Request
    {

        private TransactionReference transactionReferenceField;

        private string requestActionField;

        private string requestOptionField;

        /// <summary>
        /// The transaction reference is a separate object, stored by reference and null until
        /// assigned. Unlike the two strings, it carries no Form attribute here, so XmlSerializer
        /// applies its default namespace handling to it.
        /// </summary>
        public TransactionReference TransactionReference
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RequestOption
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
    }
}
