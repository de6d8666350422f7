/*
 * Defines the data shapes for a package tracking record plus the smaller types it and related
 * request and response envelopes refer to. PackageType is the central record: it holds single
 * child objects, such as a redirect, current status and return information, alongside lists of
 * delivery details, addresses, activities, messages, references and documents. Every property is a
 * get/set over a private field with no logic, so these classes only carry data between serializers
 * and callers. Each list property has two attributes. An XmlElement name lays its items out as
 * repeated sibling elements, and a Json.NET converter from the project's utilities handles its
 * JSON form. No field is initialized, so any unset object or list reads as null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking {
    /// <summary>
    /// Package detail
    /// </summary>
    public class PackageType {
        
        /// <summary>
        /// Backs TrackingNumber. AlternateTrackingNumber and AlternateTrackingInfo can hold other
        /// numbers for the same package, and nothing here keeps them consistent with this one.
        /// </summary>
        private string trackingNumberField;
        
        /// <summary>
        /// The shipment identifier is stored apart from the package tracking number; this type
        /// neither links nor checks the two.
        /// </summary>
        private string shipmentIdentificationNumberField;
        
        private string packagingTypeField;

        /// <summary>
        /// A single optional child that stays null unless the source supplied a redirect. Readers
        /// must null-check it before reaching CompanyName, LocationID or PickupDate.
        /// </summary>
        private RedirectType redirectField;

        /// <summary>
        /// CurrentStatus uses the unqualified CommonCodeDescriptionType. ResponseType below names
        /// the Common namespace's CodeDescriptionType by full path, and the two are distinct types
        /// that cannot be assigned to each other.
        /// </summary>
        private CommonCodeDescriptionType currentStatusField;

        private string leaveAtLocationField;
        
        /// <summary>
        /// The list fields start as null, not as empty lists. Code that iterates DeliveryDetail,
        /// PackageAddress, Activity or any other list here must guard against null when no such
        /// entries were supplied.
        /// </summary>
        private System.Collections.Generic.List<DeliveryDetailType> deliveryDetailField;
        
        private System.Collections.Generic.List<PackageAddressType> packageAddressField;
        
        private System.Collections.Generic.List<ServiceOptionType> packageServiceOptionField;
        
        /// <summary>
        /// COD and DeclaredValue are single objects, not lists, so they carry no converter or
        /// XmlElement attribute; in XML each appears under its property name.
        /// </summary>
        private CODType cODField;
        
        private DeclaredValueType declaredValueField;
        
        private System.Collections.Generic.List<ActivityType> activityField;
        
        private System.Collections.Generic.List<MessageType> messageField;
        
        /// <summary>
        /// PackageWeight is a WeightType object, unlike the flat string weight and unit fields on
        /// PackageEligibilityType.
        /// </summary>
        private WeightType packageWeightField;
        
        private System.Collections.Generic.List<ReferenceNumberType> referenceNumberField;

        /// <summary>
        /// A list of plain strings, so each AlternateTrackingNumber element maps to one string
        /// entry with no wrapper object.
        /// </summary>
        private System.Collections.Generic.List<string> alternateTrackingNumberField;

        private System.Collections.Generic.List<AlternateTrackingInfoType> alternateTrackingInfoField;

        private System.Collections.Generic.List<DocumentType> documentField;

        private System.Collections.Generic.List<AdditionalCodeDescriptionValueType> additionalAttributeField;
        
        private string certificateOfOriginCodeField;
        
        /// <summary>
        /// Kept as a string indicator, so its value passes through without conversion to bool.
        /// </summary>
        private string dimensionalWeightScanIndicatorField;

        private LockerBarCodeType lockerBarCodeField;

        /// <summary>
        /// The PascalCase name is only the private backing store; it is read and written only by
        /// the PreauthorizedReturnInformation property.
        /// </summary>
        private PreauthorizedReturnInformationType PreauthorizedReturnInformationField;
        
        /// <summary>
        /// Backs SpecialShipmentCode. Serializers see the public property name, not this
        /// underscore-prefixed field.
        /// </summary>
        private string _specialShipmentCode;
        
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
        public string ShipmentIdentificationNumber {
            get {
                return this.shipmentIdentificationNumberField;
            }
            set {
                this.shipmentIdentificationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PackagingType {
            get {
                return this.packagingTypeField;
            }
            set {
                this.packagingTypeField = value;
            }
        }

        /// <remarks/>
        public RedirectType Redirect {
            get {
                return this.redirectField;
            }
            set {
                this.redirectField = value;
            }
        }

        /// <remarks/>
        public CommonCodeDescriptionType CurrentStatus {
            get {
                return this.currentStatusField;
            }
            set {
                this.currentStatusField = value;
            }
        }

        /// <remarks/>
        public string LeaveAtLocation {
            get {
                return this.leaveAtLocationField;
            }
            set {
                this.leaveAtLocationField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryDetailType>))]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDetail")]
        public System.Collections.Generic.List<DeliveryDetailType> DeliveryDetail {
            // XmlElement("DeliveryDetail") makes XmlSerializer treat each entry as its own
            // DeliveryDetail element directly under the package, with no enclosing array element.
            // The JsonConverter attribute passes the JSON form of the list to
            // JsonWebServiceResponseConvert<DeliveryDetailType> instead of Json.NET's default list
            // handling.
            get {
                return this.deliveryDetailField;
            }
            set {
                this.deliveryDetailField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<PackageAddressType>))]
        [System.Xml.Serialization.XmlElementAttribute("PackageAddress")]
        public System.Collections.Generic.List<PackageAddressType> PackageAddress {
            // Same layout as DeliveryDetail. XmlSerializer matches element names case-sensitively,
            // so the name given in the attribute must match the incoming XML exactly.
            get {
                return this.packageAddressField;
            }
            set {
                this.packageAddressField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ServiceOptionType>))]
        [System.Xml.Serialization.XmlElementAttribute("PackageServiceOption")]
        public System.Collections.Generic.List<ServiceOptionType> PackageServiceOption {
            // Service options follow the same repeated-element and converter pattern. Each
            // ServiceOptionType can carry its own AdditionalAttribute list as well.
            get {
                return this.packageServiceOptionField;
            }
            set {
                this.packageServiceOptionField = value;
            }
        }
        
        /// <remarks/>
        public CODType COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
            }
        }
        
        /// <remarks/>
        public DeclaredValueType DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ActivityType>))]
        [System.Xml.Serialization.XmlElementAttribute("Activity")]
        public System.Collections.Generic.List<ActivityType> Activity {
            // Nothing here sorts, filters or deduplicates the Activity entries, so their order is
            // whatever the deserializer produced from the source.
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MessageType>))]
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public System.Collections.Generic.List<MessageType> Message {
            // Messages use the same repeated Message element and converter; a package with no
            // messages leaves this property null.
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public WeightType PackageWeight {
            get {
                return this.packageWeightField;
            }
            set {
                this.packageWeightField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ReferenceNumberType>))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber")]
        public System.Collections.Generic.List<ReferenceNumberType> ReferenceNumber {
            // Each ReferenceNumberType is a Code/Value pair. A List keeps repeated entries, so
            // duplicate references are preserved as separate items.
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateTrackingNumber")]
        public System.Collections.Generic.List<string> AlternateTrackingNumber
        {
            // The converter's type argument is string here, so the same generic converter class
            // serves a list of scalars as well as the object lists around it.
            get
            {
                return this.alternateTrackingNumberField;
            }
            set
            {
                this.alternateTrackingNumberField = value;
            }
        }

        /// <summary>
        /// This is the object counterpart to AlternateTrackingNumber: its entries are
        /// AlternateTrackingInfoType objects. The two lists are filled and read independently, and
        /// neither is derived from the other.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AlternateTrackingInfoType>))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateTrackingInfo")]
        public System.Collections.Generic.List<AlternateTrackingInfoType> AlternateTrackingInfo {
            get {
                return this.alternateTrackingInfoField;
            }
            set {
                this.alternateTrackingInfoField = value;
            }
        }

        /// <summary>
        /// Document entries use the same repeated-element XML layout and JSON converter as the
        /// other lists.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DocumentType>))]
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public System.Collections.Generic.List<DocumentType> Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AdditionalCodeDescriptionValueType>))]
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        public System.Collections.Generic.List<AdditionalCodeDescriptionValueType> AdditionalAttribute {
            // ServiceOptionType also uses the AdditionalAttribute element name. XmlSerializer
            // resolves an element name against its enclosing type, so the package-level list and
            // the per-option list do not collide.
            get {
                return this.additionalAttributeField;
            }
            set {
                this.additionalAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateOfOriginCode {
            get {
                return this.certificateOfOriginCodeField;
            }
            set {
                this.certificateOfOriginCodeField = value;
            }
        }
        
        /// <remarks/>
        public string DimensionalWeightScanIndicator {
            get {
                return this.dimensionalWeightScanIndicatorField;
            }
            set {
                this.dimensionalWeightScanIndicatorField = value;
            }
        }

        /// <remarks/>
        public LockerBarCodeType LockerBarCode {
            get {
                return this.lockerBarCodeField;
            }
            set {
                this.lockerBarCodeField = value;
            }
        }

        /// <remarks/>
        public PreauthorizedReturnInformationType PreauthorizedReturnInformation {
            // Null unless return information was supplied; its fields are described on
            // PreauthorizedReturnInformationType below.
            get {
                return this.PreauthorizedReturnInformationField;
            }
            set {
                this.PreauthorizedReturnInformationField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialShipmentCode {
            get {
                return this._specialShipmentCode;
            }
            set {
                this._specialShipmentCode = value;
            }
        }
    }
    
    /// <summary>
    /// the date range of the pickup job that the package is on
    /// </summary>
    public class PickupDateRangeType {
        
        /// <summary>
        /// BeginDate and EndDate are plain strings, so no format is enforced and nothing checks
        /// that the begin date precedes the end date.
        /// </summary>
        private string beginDateField;
        
        private string endDateField;
        
        /// <remarks/>
        public string BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
    
    /// <summary>
    /// RPT details for the package
    /// </summary>
    public class PreauthorizedReturnInformationType {
        
        /// <summary>
        /// The eligibility indicator, expiration date and both tracking numbers are independent
        /// strings. Nothing here ties ReturnTrackingNumber to OriginalTrackingNumber or to the
        /// surrounding package's TrackingNumber, and nothing parses ReturnExpirationDate.
        /// </summary>
        private string returnEligibilityIndicatorField;
        
        private string returnExpirationDateField;
        
        private string originalTrackingNumberField;
        
        private string returnTrackingNumberField;
        
        /// <summary>
        /// Stored as text and returned unchanged; no check is made here that it is a well-formed
        /// URL.
        /// </summary>
        private string returnRequestURLField;
        
        /// <remarks/>
        public string ReturnEligibilityIndicator {
            get {
                return this.returnEligibilityIndicatorField;
            }
            set {
                this.returnEligibilityIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnExpirationDate {
            get {
                return this.returnExpirationDateField;
            }
            set {
                this.returnExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalTrackingNumber {
            get {
                return this.originalTrackingNumberField;
            }
            set {
                this.originalTrackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnTrackingNumber {
            get {
                return this.returnTrackingNumberField;
            }
            set {
                this.returnTrackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnRequestURL {
            get {
                return this.returnRequestURLField;
            }
            set {
                this.returnRequestURLField = value;
            }
        }
    }

    /// <summary>
    /// Shipment redirect information
    /// </summary>
    public class RedirectType {
        
        private string companyNameField;
        
        private string locationIDField;
        
        /// <summary>
        /// This PickupDate is a separate string from PackageEligibilityType.PickupDate, and neither
        /// one is parsed.
        /// </summary>
        private string pickupDateField;
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string LocationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }
        
        /// <remarks/>
        public string PickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }
    }
    
    /// <summary>
    /// Reference Number
    /// </summary>
    public class ReferenceNumberType {
        
        /// <summary>
        /// Code and Value are set independently, so a reference with a null Code still exists as a
        /// list entry.
        /// </summary>
        private string codeField;
        
        private string valueField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Reference Shipment
    /// </summary>
    public class RefShipmentType {
        
        /// <summary>
        /// Has the same Code/Description shape as ServiceType below, but it is a separate class, so
        /// an instance of one cannot be assigned where the other is expected.
        /// </summary>
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestType", Namespace="http://schemas.example/XMLSchema/XOLTWS/Mychoice/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("MychoiceRequest", Namespace="http://schemas.example/XMLSchema/XOLTWS/Mychoice/v1.0", IsNullable=false)]
    public class RequestType1 {
        
        /// <summary>
        /// The XmlType attribute gives this class the XML type name RequestType, and XmlRoot names
        /// the document element MychoiceRequest in the namespace declared there. As a result the C#
        /// name RequestType1 never appears in XML. IsNullable=false means the root is never written
        /// as a nil element.
        /// </summary>
        private string returnMyChoiceTypeField;
        
        /// <remarks/>
        public string ReturnMyChoiceType {
            get {
                return this.returnMyChoiceTypeField;
            }
            set {
                this.returnMyChoiceTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/XMLSchema/XOLTWS/Common/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://schemas.example/XMLSchema/XOLTWS/Common/v1.0", IsNullable=false)]
    public class ResponseType {
        
        /// <summary>
        /// ResponseType serializes as a root element named Response in its own namespace. Its
        /// members name the Common namespace's CodeDescriptionType and TransactionReferenceType by
        /// full path, which keeps them apart from the Tracking types of similar names.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType responseStatusField;

        /// <summary>
        /// Alert is a list, so a response can carry several alerts, each as its own Alert element.
        /// ResponseStatus and TransactionReference stay single objects.
        /// </summary>
        private System.Collections.Generic.List<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType> alertField;

        private DALSALOR.TelleTra.PCL.Services.Models.Common.TransactionReferenceType transactionReferenceField;
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType>))]
        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public System.Collections.Generic.List<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType> Alert {
            // The alerts' JSON form goes through the same converter class used for PackageType's
            // lists, here typed to the Common CodeDescriptionType.
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.TransactionReferenceType TransactionReference {
            get {
                return this.transactionReferenceField;
            }
            set {
                this.transactionReferenceField = value;
            }
        }
    }

    /// <summary>
    /// Scheduled Delivery Date
    /// </summary>
    public class ScheduledDeliveryDateType {
        
        /// <summary>
        /// Date, DayOfWeekText and DayOfWeekNumber are independent strings, and nothing checks that
        /// they agree with each other, such as the text day matching Date.
        /// </summary>
        private string dateField;
        
        private string dayOfWeekTextField;
        
        /// <summary>
        /// Held as a string, so no numeric value or range is checked.
        /// </summary>
        private string dayOfWeekNumberField;
        
        /// <remarks/>
        public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public string DayOfWeekText {
            get {
                return this.dayOfWeekTextField;
            }
            set {
                this.dayOfWeekTextField = value;
            }
        }
        
        /// <remarks/>
        public string DayOfWeekNumber {
            get {
                return this.dayOfWeekNumberField;
            }
            set {
                this.dayOfWeekNumberField = value;
            }
        }
    }
    
    /// <summary>
    /// Service Center
    /// </summary>
    public class ServiceCenterType {
        
        /// <summary>
        /// The Type member reuses CommonCodeDescriptionType, the same type as
        /// PackageType.CurrentStatus.
        /// </summary>
        private CommonCodeDescriptionType typeField;
        
        private string nameField;
        
        /// <summary>
        /// Uses AddressType1, a class distinct from the AddressType on PackageEligibilityType and
        /// the AddressRequestType on ShipFromRequestType; values of one cannot be assigned to
        /// another.
        /// </summary>
        private AddressType1 addressField;
        
        /// <remarks/>
        public CommonCodeDescriptionType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType1 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    /// <summary>
    /// Service Level
    /// </summary>
    public class ServiceLevelType {
        
        /// <summary>
        /// The original, bus and branded service levels are each stored as a code with a matching
        /// description field. Nothing here keeps a code and its description in step, or relates the
        /// original values to the current ones.
        /// </summary>
        private string originalServiceLevelCodeField;
        
        private string originalBrandedServiceCodeField;
        
        private string originalBrandedServiceDescriptionField;
        
        private string busServiceLevelCodeField;
        
        private string busServiceLevelDescriptionField;
        
        private string brandedServiceCodeField;
        
        private string brandedServiceDescriptionField;
        
        /// <remarks/>
        public string OriginalServiceLevelCode {
            get {
                return this.originalServiceLevelCodeField;
            }
            set {
                this.originalServiceLevelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalBrandedServiceCode {
            get {
                return this.originalBrandedServiceCodeField;
            }
            set {
                this.originalBrandedServiceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalBrandedServiceDescription {
            get {
                return this.originalBrandedServiceDescriptionField;
            }
            set {
                this.originalBrandedServiceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string BusServiceLevelCode {
            get {
                return this.busServiceLevelCodeField;
            }
            set {
                this.busServiceLevelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BusServiceLevelDescription {
            get {
                return this.busServiceLevelDescriptionField;
            }
            set {
                this.busServiceLevelDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string BrandedServiceCode {
            get {
                return this.brandedServiceCodeField;
            }
            set {
                this.brandedServiceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BrandedServiceDescription {
            get {
                return this.brandedServiceDescriptionField;
            }
            set {
                this.brandedServiceDescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// Package Service Options
    /// </summary>
    public class ServiceOptionType {
        
        /// <summary>
        /// Type identifies the option and Value carries its setting as text. Any extra details go
        /// in AdditionalAttribute, which stays null unless supplied.
        /// </summary>
        private CommonCodeDescriptionType typeField;

        private string valueField;

        private System.Collections.Generic.List<AdditionalCodeDescriptionValueType> additionalAttributeField;

        /// <remarks/>
        public CommonCodeDescriptionType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AdditionalCodeDescriptionValueType>))]
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        public System.Collections.Generic.List<AdditionalCodeDescriptionValueType> AdditionalAttribute {
            get {
                return this.additionalAttributeField;
            }
            set {
                this.additionalAttributeField = value;
            }
        }
    }
    
    /// <summary>
    /// Type of Service (e.g. Next Day Air)
    /// </summary>
    public class ServiceType {
        
        /// <summary>
        /// Code and Description are free text; the code is not validated against any set of known
        /// services.
        /// </summary>
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    public class ShipFromRequestType {
        
        /// <summary>
        /// Wraps a single AddressRequestType that is null until assigned. The class has no XmlRoot
        /// attribute, so in XML it appears under the name of whichever property holds it.
        /// </summary>
        private AddressRequestType addressField;
        
        /// <remarks/>
        public AddressRequestType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
}
