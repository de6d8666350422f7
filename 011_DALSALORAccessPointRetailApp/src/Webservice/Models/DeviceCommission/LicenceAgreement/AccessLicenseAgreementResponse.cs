/*
 * Models the reply to a license-agreement request. AccessLicenseAgreementResponse holds the
 * AccessLicenseText string and a Response with a status code, a status description and a
 * TransactionReference carrying CustomerContext. The Response and TransactionReference classes
 * here have the same members as those in the AccessLicenseNumber namespace but are separate types,
 * so values can only move between the two by copying each property.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement
{
    using System.Xml.Serialization;

    public class AccessLicenseAgreementResponse {
        
        private Response responseField;
        
        private string accessLicenseTextField;

        public Response Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <summary>
        /// A plain string with no length or content checks; it stays null until set.
        /// </summary>
        public string AccessLicenseText {
            get {
                return this.accessLicenseTextField;
            }
            set {
                this.accessLicenseTextField = value;
            }
        }
    }

    public class Response {
        
        private TransactionReference transactionReferenceField;
        
        private string responseStatusCodeField;
        
        private string responseStatusDescriptionField;

        public TransactionReference TransactionReference {
            get {
                return this.transactionReferenceField;
            }
            set {
                this.transactionReferenceField = value;
            }
        }
        
        public string ResponseStatusCode {
            get {
                return this.responseStatusCodeField;
            }
            set {
                this.responseStatusCodeField = value;
            }
        }
        
        public string ResponseStatusDescription {
            get {
                return this.responseStatusDescriptionField;
            }
            set {
                this.responseStatusDescriptionField = value;
            }
        }
    }

    public class TransactionReference {
        
        private string customerContextField;

        public string CustomerContext {
            get {
                return this.customerContextField;
            }
            set {
                this.customerContextField = value;
            }
        }
    }
}
