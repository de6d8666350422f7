/*
 * Models the reply to an access-license request. AccessLicenseResponse holds the
 * AccessLicenseNumber string and a Response with a status code, a status description and a
 * TransactionReference carrying CustomerContext. Every property passes straight through to a
 * backing field, so anything not set stays null and callers must check for that before use.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber
{
    using System.Xml.Serialization;

    public class AccessLicenseResponse {
        
        private Response responseField;
        
        private string accessLicenseNumberField;

        public Response Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        public string AccessLicenseNumber {
            get {
                return this.accessLicenseNumberField;
            }
            set {
                this.accessLicenseNumberField = value;
            }
        }
    }

    /// <summary>
    /// Shares its name with Response in the enclosing DeviceCommission namespace, which has a
    /// different shape; code inside this nested namespace finds the local type first.
    /// </summary>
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
