/*
 * Defines the object graph for an access-license request. AccessLicenseRequest is the root: it
 * holds a RequestType (which itself holds a TransactionReferenceType), an AddressType, a
 * ContactType, an AccessLicenseProfileType, an OnLineToolType and a ClientSoftwareProfile, plus
 * three plain strings. Every property either reads and writes a single backing field or is an
 * auto-property, with no validation or defaults, so nested objects stay null until a caller
 * assigns them and must be created before their members are set. No serialization attributes are
 * applied, so a serializer that maps by name sees the property names as written.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber
{
    using System.Xml.Serialization;

    /// <summary>
    /// Root request type; CompanyName, CompanyURL and DeveloperLicenseNumber are free strings with
    /// no format checks here.
    /// </summary>
    public class AccessLicenseRequest {
        
        private RequestType requestField;
        
        private string companyNameField;
        
        private AddressType addressField;
        
        private ContactType primaryContactField;
        
        private string companyURLField;
        
        private string developerLicenseNumberField;
        
        private AccessLicenseProfileType accessLicenseProfileField;
        
        private OnLineToolType onLineToolField;

        public RequestType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public ContactType PrimaryContact {
            get {
                return this.primaryContactField;
            }
            set {
                this.primaryContactField = value;
            }
        }

        public string CompanyURL {
            get {
                return this.companyURLField;
            }
            set {
                this.companyURLField = value;
            }
        }
        
        public string DeveloperLicenseNumber {
            get {
                return this.developerLicenseNumberField;
            }
            set {
                this.developerLicenseNumberField = value;
            }
        }
        
        public AccessLicenseProfileType AccessLicenseProfile {
            get {
                return this.accessLicenseProfileField;
            }
            set {
                this.accessLicenseProfileField = value;
            }
        }
        
        public OnLineToolType OnLineTool {
            get {
                return this.onLineToolField;
            }
            set {
                this.onLineToolField = value;
            }
        }

        /// <summary>
        /// An auto-property, unlike the other members, which keep explicit backing fields; reading
        /// and writing behave the same way.
        /// </summary>
        public ClientSoftwareProfile ClientSoftwareProfile
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Shares its name with a RequestType in the LicenceAgreement namespace that has only
    /// RequestAction. The two are distinct types, so code importing both namespaces must qualify
    /// which one it means.
    /// </summary>
    public class RequestType {
        
        private TransactionReferenceType transactionReferenceField;
        
        private string requestActionField;
        
        private string requestOptionField;


        public TransactionReferenceType TransactionReference {
            get {
                return this.transactionReferenceField;
            }
            set {
                this.transactionReferenceField = value;
            }
        }
        
        public string RequestAction {
            get {
                return this.requestActionField;
            }
            set {
                this.requestActionField = value;
            }
        }
        
        public string RequestOption {
            get {
                return this.requestOptionField;
            }
            set {
                this.requestOptionField = value;
            }
        }
    }

    /// <summary>
    /// Its single string, CustomerContext, has the same name as the property on the response-side
    /// TransactionReference in AccessLicenseResponse.
    /// </summary>
    public class TransactionReferenceType {
        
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

    public class OnLineToolType {
        
        private string toolIDField;
        
        private string toolVersionField;

        public string ToolID {
            get {
                return this.toolIDField;
            }
            set {
                this.toolIDField = value;
            }
        }
        
        public string ToolVersion {
            get {
                return this.toolVersionField;
            }
            set {
                this.toolVersionField = value;
            }
        }
    }

    /// <summary>
    /// Uses auto-properties; all four values are plain strings with no defaults.
    /// </summary>
    public class ClientSoftwareProfile
    {
        public string SoftwareInstaller { get; set; }
        public string SoftwareProductName { get; set; }
        public string SoftwareProvider { get; set; }
        public string SoftwareVersionNumber { get; set; }

    }

    /// <summary>
    /// Unlike the same-named type in the LicenceAgreement namespace, this one also carries
    /// AccessLicenseText.
    /// </summary>
    public class AccessLicenseProfileType {
        
        private string countryCodeField;
        
        private string languageCodeField;
        
        private string accessLicenseTextField;

        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        public string AccessLicenseText {
            get {
                return this.accessLicenseTextField;
            }
            set {
                this.accessLicenseTextField = value;
            }
        }
    }

    /// <summary>
    /// Contact details assigned to PrimaryContact; every value is an unchecked string.
    /// </summary>
    public class ContactType {
        
        private string nameField;
        
        private string titleField;
        
        private string eMailAddressField;
        
        private string phoneNumberField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string EMailAddress {
            get {
                return this.eMailAddressField;
            }
            set {
                this.eMailAddressField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
    }

    /// <summary>
    /// Holds a single address line plus city, state or province code, postal code and country code,
    /// all as unvalidated strings.
    /// </summary>
    public class AddressType {
        
        private string addressLine1Field;
        
        private string cityField;
        
        private string stateProvinceCodeField;
        
        private string postalCodeField;
        
        private string countryCodeField;

        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string StateProvinceCode {
            get {
                return this.stateProvinceCodeField;
            }
            set {
                this.stateProvinceCodeField = value;
            }
        }

        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }

        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

}
