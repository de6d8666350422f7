/*
 * Carries a locator response header: a transaction reference, a status code and a status
 * description as strings, and a list of errors. Each sits in a private field behind a plain get
 * and set property.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class Response1
    {

        private TransactionReference transactionReferenceField;

        private string responseStatusCodeField;

        private string responseStatusDescriptionField;

        private List<Error> errorField;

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

        public string ResponseStatusCode
        {
            get
            {
                return this.responseStatusCodeField;
            }
            set
            {
                this.responseStatusCodeField = value;
            }
        }

        public string ResponseStatusDescription
        {
            get
            {
                return this.responseStatusDescriptionField;
            }
            set
            {
                this.responseStatusDescriptionField = value;
            }
        }

        /// <summary>
        /// Each error is written as a repeated Error element directly under the parent, with no
        /// wrapper, and Json.NET reads and writes the list through the named converter. The list is
        /// null until set, so readers should check for null as well as for an empty list before
        /// going through the errors.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<Error>))]
        public List<Error> Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }
    }
}
