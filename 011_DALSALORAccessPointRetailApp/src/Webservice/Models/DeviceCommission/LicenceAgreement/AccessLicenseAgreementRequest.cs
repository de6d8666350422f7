/*
 * Defines a smaller request graph than the access-license request. AccessLicenseAgreementRequest
 * holds a RequestType with only RequestAction, a DeveloperLicenseNumber string, an
 * AccessLicenseProfileType with country and language codes, and an OnLineToolType with a tool ID
 * and version. These types reuse names from the AccessLicenseNumber namespace but are separate
 * classes with fewer members, so code importing both namespaces must qualify which one it means.
 * Properties pass straight through to backing fields with no validation, and nested objects are
 * null until they are assigned.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement
{
    using System.Xml.Serialization;

    public class AccessLicenseAgreementRequest {
        
        private RequestType requestField;
        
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
    }

    public class RequestType {
        
        private string requestActionField;

        public string RequestAction {
            get {
                return this.requestActionField;
            }
            set {
                this.requestActionField = value;
            }
        }
    }

    /// <summary>
    /// Has no AccessLicenseText, unlike its namesake in AccessLicenseNumber;
    /// AccessLicenseAgreementResponse exposes AccessLicenseText as its own property instead.
    /// </summary>
    public class AccessLicenseProfileType {
        
        private string countryCodeField;
        
        private string languageCodeField;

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
    }

    /// <summary>
    /// Has the same two members as OnLineToolType in the AccessLicenseNumber namespace, yet it is a
    /// distinct type, so an instance of one cannot be assigned to a property typed as the other.
    /// </summary>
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

}
