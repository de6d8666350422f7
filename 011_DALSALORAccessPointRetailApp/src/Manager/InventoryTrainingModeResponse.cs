/*
 * JSON data shapes for an inventory training-mode reply. Newtonsoft.Json fills
 * InventoryTrainingMode, which pairs a TransactionReference with an InventoryTrainingModeResposne.
 * That response holds a list of TrainingPackageDetails items. TrainingPackageDetails uses explicit
 * JsonProperty names and takes its address, carrier, package and monies-due parts from
 * Webservice.Models.AccessPointRESTEntity types. The ClaimantAddress and InboundCarrierInformation
 * classes declared here are separate shapes that no property in this file refers to.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Holds only the transaction id string that comes back with a response.
    /// </summary>
    public class TransactionReference
    {
        public string transId { get; set; }

    }

    /// <summary>
    /// Flat address shape whose lower-case property names match the JSON keys directly.
    /// </summary>
    public class ClaimantAddress
    {
        public string addressLine1 { get; set; }
        /// <summary>
        /// Typed as object, so Newtonsoft stores whatever JSON value arrives here, such as a
        /// primitive, a JObject or null, and callers must inspect it before use.
        /// </summary>
        public object addressLine2 { get; set; }
        public object addressLine3 { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public object geoCodeQuality { get; set; }

        public object geoCodeStatus { get; set; }
        /// <summary>
        /// Non-nullable doubles become 0 when the key is absent, so a missing coordinate cannot be
        /// told apart from a real 0.0 value.
        /// </summary>
        public double geoLatitude { get; set; }
        public double geoLongitude { get; set; }
        public string primaryPostalCode { get; set; }
        public object secondaryPostalCode { get; set; }
        public object state { get; set; }
        public object urbanization { get; set; }
    }

    /// <summary>
    /// Carrier account shape in which most account fields are untyped objects and only the id,
    /// flags and private id are typed.
    /// </summary>
    public class InboundCarrierInformation
    {
        public object accountCountry { get; set; }
        public object accountName { get; set; }
        public object accountNumber { get; set; }


        public object accountPostal { get; set; }
        public object accountStatus { get; set; }
        public string carrierID { get; set; }
        public bool clickAndCollectIndicator { get; set; }
        public bool dropOffIndicator { get; set; }
        public object myUPSID { get; set; }
        /// <summary>
        /// An int, so the JSON value must convert to a whole number or deserialization fails.
        /// </summary>
        public int privateOTCID { get; set; }
        public bool status { get; set; }
    }

    /// <summary>
    /// One package entry of the training-mode response. Each JsonProperty attribute maps a
    /// camelCase JSON key onto a PascalCase property.
    /// </summary>
    public class TrainingPackageDetails
    {
        /// <summary>
        /// Only integer tracking field here; TrackingNumber below keeps the carrier's number as a
        /// string.
        /// </summary>
        [JsonProperty("privateTrackingNumber")]
        public int PrivateTrackingNumber { get; set; }
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
        [JsonProperty("companyName")]
        public string CompanyName { get; set; }
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }
         [JsonProperty("packageUpdateID")]
        public string PackageUpdateID { get; set; }
        /// <summary>
        /// Declared value is kept as a string next to DeclaredCurrency, so no numeric parsing
        /// happens during deserialization.
        /// </summary>
        [JsonProperty("declaredValue")]
        public string DeclaredValue { get; set; }
        [JsonProperty("specialInstruction")]
        public string SpecialInstruction { get; set; }
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }
        [JsonProperty("shelfLocation")]
        public string ShelfLocation { get; set; }
        [JsonProperty("claimantAddress")]
        public Webservice.Models.AccessPointRESTEntity.AddressInformation ClaimantAddress { get; set; }
        /// <summary>
        /// The date fields are plain strings and are not parsed as dates during deserialization.
        /// </summary>
        [JsonProperty("eventDate")]
        public string EventDate { get; set; }
        [JsonProperty("scheduledDeliveryDate")]
        public string ScheduledDeliveryDate { get; set; }
        [JsonProperty("lastCollectionDate")]
        public string LastCollectionDate { get; set; }
        [JsonProperty("moniesDue")]
        public List<Webservice.Models.AccessPointRESTEntity.MoniesDue> MoniesDue { get; set; }
        /// <summary>
        /// Indicator booleans default to false when their JSON keys are missing.
        /// </summary>
        [JsonProperty("adultSignatureIndicator")]
        public bool AdultSignatureIndicator { get; set; }
        [JsonProperty("addresseeOnlyIndicator")]
        public bool AddresseeOnlyIndicator { get; set; }
        [JsonProperty("pldAvailableIndicator")]
        public bool PldAvailableIndicator { get; set; }
        [JsonProperty("swapIndicator")]
        public bool SwapIndicator { get; set; }
        [JsonProperty("epraIndicator")]
        public bool EpraIndicator { get; set; }
        [JsonProperty("declaredCurrency")]
        public string DeclaredCurrency { get; set; }
        [JsonProperty("inboundCarrierInformation")]
        public Webservice.Models.AccessPointRESTEntity.CarrierInformation InboundCarrierInformation { get; set; }
        [JsonProperty("outboundCarrierID")]
        public string OutboundCarrierID { get; set; }
        [JsonProperty("packageInformation")]
        public Webservice.Models.AccessPointRESTEntity.PackageInformation PackageInformation { get; set; }
        [JsonProperty("packageScanDate")]
        public string PackageScanDate { get; set; }
        [JsonProperty("packageStatus")]
        public string PackageStatus { get; set; }
        [JsonProperty("packageType")]
        public string PackageType { get; set; }
        [JsonProperty("collectTaxIdIndicator")]
        public bool CollectTaxIdIndicator { get; set; }
        [JsonProperty("statusType")]
        public string StatusType { get; set; }
    }

    /// <summary>
    /// Body of the training-mode reply. Package entries sit in packageVisibility, and the count and
    /// flag fields travel beside them.
    /// </summary>
    public class InventoryTrainingModeResposne
    {
        public bool areMorePackagesAvailable { get; set; }
        public string currentLocalDateTime { get; set; }
        /// <summary>
        /// Untyped, so any JSON shape is accepted here without a dedicated class.
        /// </summary>
        public object historicalCounts { get; set; }
        public List<TrainingPackageDetails> packageVisibility { get; set; }

        public int privateAccessPointID { get; set; }
        public string requestUpdateID { get; set; }

        public int totalNumberOfPackages { get; set; }
    }

    /// <summary>
    /// Top-level object that the whole JSON document deserializes into.
    /// </summary>
    public class InventoryTrainingMode
    {
        public TransactionReference transactionReference { get; set; }
        public InventoryTrainingModeResposne response { get; set; }

    } 

}
