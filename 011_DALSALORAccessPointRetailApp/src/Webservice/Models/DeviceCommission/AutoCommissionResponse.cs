/*
 * Models the reply to an auto-commission request. AutoCommissionResponse carries a
 * TransactionReference with a transId, a StoreUapId string, and a Response that holds its own
 * TransactionReference and a list of Errors, each with a code and a message. All properties pass
 * straight through to backing fields without defaults, so the errors list and nested objects are
 * null unless they are set.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    public class AutoCommissionResponse
    {

        private TransactionReference transactionReferenceField;

        private string storeUapIdField;

        private Response errorResponseField;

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

        public string StoreUapId
        {
            get
            {
                return this.storeUapIdField;
            }
            set
            {
                this.storeUapIdField = value;
            }
        }

        /// <summary>
        /// Backed by a field named errorResponseField; error details reach callers through this
        /// object's errors list.
        /// </summary>
        public Response Response
        {
            get
            {
                return this.errorResponseField;
            }
            set
            {
                this.errorResponseField = value;
            }
        }


    }

    /// <summary>
    /// Differs from the TransactionReference types in the AccessLicenseNumber and LicenceAgreement
    /// namespaces, which carry CustomerContext rather than transId.
    /// </summary>
    public class TransactionReference
    {

        private string transIdField;

        public string transId
        {
            get
            {
                return this.transIdField;
            }
            set
            {
                this.transIdField = value;
            }
        }
    }

    public class Response
    {

        private TransactionReference transactionReferenceField;

        private List<Errors> errorListField;
  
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

        public List<Errors> errors
        {
            get
            {
                return this.errorListField;
            }
            set
            {
                this.errorListField = value;
            }
        }
    }

    /// <summary>
    /// One entry per reported error; code and message are stored in errorStatusCodeField and
    /// errorMessageField.
    /// </summary>
    public class Errors
    {

        private string errorStatusCodeField;

        private string errorMessageField;

        public string code
        {
            get
            {
                return this.errorStatusCodeField;
            }
            set
            {
                this.errorStatusCodeField = value;
            }
        }

        public string message
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }

    }
}
