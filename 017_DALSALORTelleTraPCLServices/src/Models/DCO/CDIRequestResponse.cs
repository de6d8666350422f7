/*
 * Request and response shapes for the CDI call. CDIRequest extends WebServiceRequest with a common
 * RequestType header, a locale, a tracking number and a CDW-count flag. CDIResponse carries the
 * common ResponseType plus delivery instructions, delivery windows, DCO options, enrollment
 * options and an eligibility list. Every member is a plain get/set over a backing field, with no
 * validation and no default, so each stays null until the caller or a deserializer assigns it.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;

    /// <remarks/>
    public class CDIRequest : WebServiceRequest
    {
        
        /// <summary>
        /// Common request header shared with the other request classes; nothing here creates it, so
        /// the caller must assign it before sending.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string localeField;
        
        private string trackingNumberField;

        /// <summary>
        /// The flag is kept as a string rather than a bool, so the value is passed through exactly
        /// as the caller sets it and any formatting is the caller's job.
        /// </summary>
        private string requestCDWCountIndicatorField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        /// <remarks/>
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }

        /// <remarks/>
        public string RequestCDWCountIndicator {
            get {
                return this.requestCDWCountIndicatorField;
            }
            set {
                this.requestCDWCountIndicatorField = value;
            }
        }
    }
    
    /// <remarks/>
    public class CDIResponse
    {
        
        /// <summary>
        /// Common status block of the reply; like every member of this class it is null when the
        /// payload leaves it out.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;
        
        private DeliveryInstructionsType deliveryInstructionsField;
        
        private DeliveryWindowsType deliveryWindowsField;
        
        private DCOOptionsType dCOOptionsInformationField;
        
        /// <summary>
        /// Code and indicator values are raw strings; callers compare or parse them themselves.
        /// </summary>
        private string deliveryInstructionsRemovedCodeField;
        
        private string acceptedTermsOfUseIndicatorField;
        
        /// <summary>
        /// Backing list for MyChoiceEligibility; never created here, so it is null when the reply
        /// has no eligibility data.
        /// </summary>
        private System.Collections.Generic.List<ValueObjectType> myChoiceEligibilityField;
        
        /// <summary>
        /// Same enrollment type as DCORateResponse carries, so code reading it can serve both
        /// replies.
        /// </summary>
        private EnrollmentOptionsType enrollmentOptionsField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        public DeliveryInstructionsType DeliveryInstructions {
            get {
                return this.deliveryInstructionsField;
            }
            set {
                this.deliveryInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public DeliveryWindowsType DeliveryWindows {
            get {
                return this.deliveryWindowsField;
            }
            set {
                this.deliveryWindowsField = value;
            }
        }
        
        /// <remarks/>
        public DCOOptionsType DCOOptionsInformation {
            get {
                return this.dCOOptionsInformationField;
            }
            set {
                this.dCOOptionsInformationField = value;
            }
        }
        
        /// <remarks/>
        public string DeliveryInstructionsRemovedCode {
            get {
                return this.deliveryInstructionsRemovedCodeField;
            }
            set {
                this.deliveryInstructionsRemovedCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AcceptedTermsOfUseIndicator {
            get {
                return this.acceptedTermsOfUseIndicatorField;
            }
            set {
                this.acceptedTermsOfUseIndicatorField = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes this list as a MyChoiceEligibility wrapper holding one ValueObject
        /// element per item, and IsNullable = false means a null item writes no element at all.
        /// JSON goes through JsonWebServiceResponseConvert for ValueObjectType instead of the
        /// default list handling.
        /// </summary>
        [XmlArrayItem("ValueObject", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ValueObjectType>))]
        public List<ValueObjectType> MyChoiceEligibility
        {
            get { return myChoiceEligibilityField; }
            set { myChoiceEligibilityField = value; }
        }

        /// <remarks/>
        public EnrollmentOptionsType EnrollmentOptions
        {
            get
            {
                return this.enrollmentOptionsField;
            }
            set
            {
                this.enrollmentOptionsField = value;
            }
        }
    }
}
