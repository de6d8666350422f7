/*
 * Defines the JSON shapes exchanged with the access point REST service as plain classes nested
 * inside one container class, with Json.NET attributes fixing every wire key. Most calls follow
 * one pattern: a request class carries the device and location identity fields plus call-specific
 * data, and a response class holds a transactionReference and a "response" object whose data class
 * holds the result. Several detail classes, such as AddressInformation, CarrierInformation,
 * PackageInformation, RMADetail and PackageDetails, are shared by more than one call, so a change
 * to one reaches all of them. The classes hold no logic. Serialization is driven only by the
 * JsonProperty names and by NullValueHandling where it is set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
    /// <summary>
    /// Container only: it declares no data of its own, and every model is reached as a nested type,
    /// for example AccessPointRESTEntity.ShipperData. Because they are nested, two calls can reuse
    /// the same short names without a clash.
    /// </summary>
    public class AccessPointRESTEntity
    {
        

        /// <summary>
        /// Empty public constructor. An instance carries no state, so creating one has no effect
        /// beyond the allocation.
        /// </summary>
        public AccessPointRESTEntity()
        {
        }

        /// <summary>
        /// Shipper account record. It is sent as "shipper" in SendScanRequest and RateRequest and
        /// returned as items of ShipperResponseData.ShippersList. Its first six keys match
        /// CarrierInformation's, but this class adds payerIndication and has no carrier or status
        /// fields, so the two types cannot stand in for each other.
        /// </summary>
        public class ShipperData
        {
            [JsonProperty("accountNumber")]
            public string AccountNumber { get; set; }
            [JsonProperty("accountStatus")]
            public string AccountStatus { get; set; }
            [JsonProperty("accountName")]
            public string AccountName { get; set; }
            [JsonProperty("accountCountry")]
            public string AccountCountry { get; set; }
            [JsonProperty("accountPostal")]
            public string AccountPostal { get; set; }
            [JsonProperty("clickAndCollectIndicator")]
            public bool ClickAndCollectIndicator { get; set; }
            [JsonProperty("payerIndication")]
            public string PayerIndication { get; set; }
        }

        /// <summary>
        /// Carrier account record, used as inboundCarrierInformation in UpdateShelfLocationRequest,
        /// SendScanRequest and PackageDetails, and as otcAccountInfo in TrackingInfo and
        /// SearchPackageRequest. No key here sets NullValueHandling, so on write the unset strings
        /// appear as null. The unset bools and int appear as false and 0.
        /// </summary>
        public class CarrierInformation
        {
            [JsonProperty("accountNumber")]
            public string AccountNumber { get; set; }

            [JsonProperty("accountStatus")]
            public string AccountStatus { get; set; }

            [JsonProperty("accountName")]
            public string AccountName { get; set; }

            [JsonProperty("accountCountry")]
            public string AccountCountry { get; set; }

            [JsonProperty("accountPostal")]
            public string AccountPostal { get; set; }

            [JsonProperty("clickAndCollectIndicator")]
            public bool ClickAndCollectIndicator { get; set; }

            [JsonProperty("carrierID")]
            public string CarrierID { get; set; }

            [JsonProperty("myUPSID")]
            public string MyUPSID { get; set; }

            /// <summary>
            /// Written as false when never assigned, because a bool has no null state. The receiver
            /// therefore cannot tell an unset indicator from an explicit false.
            /// </summary>
            [JsonProperty("dropOffIndicator")]
            public bool DropOffIndicator { get; set; }

            /// <summary>
            /// A bool in this class, while the "status" key in UpdateShelfLocationResponseData is a
            /// string. Values cannot be copied between the two without a conversion.
            /// </summary>
            [JsonProperty("status")]
            public bool Status { get; set; }

            /// <summary>
            /// An int, so a JSON number outside the Int32 range or a fractional value fails to bind
            /// on read. When unset it is written as 0.
            /// </summary>
            [JsonProperty("privateOTCID")]
            public int PrivateOTCID { get; set; }
        }

        /// <summary>
        /// Postal address plus geocode data. It is reused by ViewAccessPointResponseData, RMADetail
        /// (returnCenterAddress), ReceiptResponseData, SendScanRequest (customerAddress),
        /// SendScanResponseData (consigneeAddress), PackageDetails (claimantAddress) and
        /// MyChoiceEnrollmentRequestRoot (consigneeAddress). Adding or renaming a key here changes
        /// all those payloads at once.
        /// </summary>
        public class AddressInformation
        {
            [JsonProperty("country")]
            public string Country { get; set; }

            /// <summary>
            /// A float keeps about seven significant digits, so a latitude of 40.7127753 reads back
            /// as roughly 40.71278. SendScanRequest carries its coordinates as double instead.
            /// </summary>
            [JsonProperty("geoLatitude")]
            public float GeoLatitude { get; set; }

            /// <summary>
            /// Same float precision as GeoLatitude. A missing key leaves 0, which a caller cannot
            /// tell from a real zero coordinate.
            /// </summary>
            [JsonProperty("geoLongitude")]
            public float GeoLongitude { get; set; }

            [JsonProperty("addressLine1")]
            public string AddressLine1 { get; set; }

            [JsonProperty("addressLine2")]
            public string AddressLine2 { get; set; }

            [JsonProperty("addressLine3")]
            public string AddressLine3 { get; set; }

            [JsonProperty("urbanization")]
            public string Urbanization { get; set; }

            [JsonProperty("city")]
            public string City { get; set; }

            [JsonProperty("state")]
            public string State { get; set; }

            [JsonProperty("primaryPostalCode")]
            public string PrimaryPostalCode { get; set; }

            [JsonProperty("secondaryPostalCode")]
            public string SecondaryPostalCode { get; set; }

            /// <summary>
            /// Kept as text. Its values are not checked or mapped to an enum anywhere in this file.
            /// </summary>
            [JsonProperty("geoCodeStatus")]
            public string GeoCodeStatus { get; set; }

            [JsonProperty("geoCodeQuality")]
            public string GeoCodeQuality { get; set; }
        }

        /// <summary>
        /// Body of the device commissioning call. It carries the identity fields used by most
        /// requests here plus emailAddress, role and rmsCountry. No key uses NullValueHandling, so
        /// every field is written, with null for unset strings.
        /// </summary>
        public class CommissionDeviceRequest
        {
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }

            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }

            [JsonProperty("emailAddress")]
            public string EmailAddress { get; set; }

            [JsonProperty("locale")]
            public string Locale { get; set; }

            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }

            /// <summary>
            /// Written in the request body like every other string. Nothing in this class masks or
            /// omits it.
            /// </summary>
            [JsonProperty("password")]
            public string Password { get; set; }

            /// <summary>
            /// An int, so it is written as 0 when never assigned. The response data returns a
            /// privateAccessPointID of its own that the caller can read back.
            /// </summary>
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }

            [JsonProperty("role")]
            public string Role { get; set; }

            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }

            [JsonProperty("userID")]
            public string UserID { get; set; }
        }

        /// <summary>
        /// Envelope for the commissioning result. It derives from BaseResponse, so members declared
        /// there sit beside transactionReference and response in the same JSON object.
        /// </summary>
        public class CommissionDeviceResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public CommissionDeviceResponseData Response { get; set; }
        }

        /// <summary>
        /// Result data for commissioning. The local date-time stays a string, so any parsing or
        /// time-zone handling is left to the caller.
        /// </summary>
        public class CommissionDeviceResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }

            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            /// <summary>
            /// Returned next to privateAccessPointID. The request also sends deviceID, so a caller
            /// can compare the two when needed.
            /// </summary>
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
        }

        /// <summary>
        /// Request to change the read state of one message, named by msgId. It carries role, unlike
        /// RetrieveMessagesRequest.
        /// </summary>
        public class ReadMessageRequest
        {
            [JsonProperty("role")]
            public string Role { get; set; }
            [JsonProperty("userID")]
            public string UserID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("msgId")]
            public string MsgId { get; set; }
            /// <summary>
            /// A string here, but MessageDetails.MsgReadInd is a bool. A caller copying a value
            /// from a retrieved message must turn true or false into the text form before setting
            /// this.
            /// </summary>
            [JsonProperty("msgReadInd")]
            public string MsgReadInd { get; set; } 
        }

        /// <summary>
        /// Envelope for the read-message call. It derives from BaseResponse like most envelopes in
        /// this file.
        /// </summary>
        public class ReadMessageResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public ReadMessageResponseData Response { get; set; }
        }


        /// <summary>
        /// Result of marking a message read. It holds only the timestamp and the location key, with
        /// no echo of msgId.
        /// </summary>
        public class ReadMessageResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }

            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
        }

        /// <summary>
        /// Request for the message list. It has no role field, unlike ReadMessageRequest, and it
        /// adds requestUpdateID and rmsCountry.
        /// </summary>
        public class RetrieveMessagesRequest
        {
            [JsonProperty("userID")]
            public string UserID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            /// <summary>
            /// Same key as RetrieveMessagesResponseData.RequestUpdateID, so the value a response
            /// returns can be placed straight into the next request without any renaming.
            /// </summary>
            [JsonProperty("requestUpdateID")]
            public string RequestUpdateID { get; set; }
            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }
        }

        /// <summary>
        /// Envelope for the message list call. The payload sits under the "response" key.
        /// </summary>
        public class RetrieveMessagesResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public RetrieveMessagesResponseData Response { get; set; }
        }


        /// <summary>
        /// Result of the message list call. It holds the messages plus the requestUpdateID and
        /// hasMoreMessages values that go with them.
        /// </summary>
        public class RetrieveMessagesResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }

            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            /// <summary>
            /// The JSON key "messagesList" binds to MessageDetailsList. If the key is absent the
            /// property stays null rather than an empty list, so code that iterates it has to check
            /// for null first.
            /// </summary>
            [JsonProperty("messagesList")] public List<MessageDetails> MessageDetailsList { get; set; }

            [JsonProperty("requestUpdateID")] public string RequestUpdateID { get; set; }
            /// <summary>
            /// Flag at the level of the whole list. MessageDetails has its own hasMoreMessages per
            /// item, and nothing here ties the two values together.
            /// </summary>
            [JsonProperty("hasMoreMessages")] public bool HasMoreMessages { get; set; }

        }

        /// <summary>
        /// One message in the retrieved list. Most fields are strings, including the dates and
        /// timestamps, so their formats are whatever the service sends.
        /// </summary>
        public class MessageDetails
        {
            [JsonProperty("msgId")] public string MsgId { get; set; }
            [JsonProperty("msgContent")] public string MsgContent { get; set; }
            [JsonProperty("msgCategory")] public string MsgCategory { get; set; }
            [JsonProperty("subjectText")] public string SubjectText { get; set; }
            [JsonProperty("msgExpiryDate")] public string MsgExpiryDate { get; set; }
            /// <summary>
            /// A bool here. A JSON null would make deserialization throw, and a missing key reads
            /// as false.
            /// </summary>
            [JsonProperty("msgReadInd")] public bool MsgReadInd { get; set; }
            [JsonProperty("sentFrom")] public string SentFrom { get; set; }

            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("createdTimestamp")] public string CreatedTimestamp { get; set; }
            [JsonProperty("lastUpdTimestamp")] public string LastUpdTimestamp { get; set; }
            /// <summary>
            /// Typed object, as are messageUpdateID and locations below. Json.NET keeps a JSON
            /// string as a string, a number as long or double, an array as JArray and an object as
            /// JObject, so readers must check the runtime type before casting.
            /// </summary>
            [JsonProperty("countryCode")] public object CountryCode { get; set; }
            [JsonProperty("messageUpdateID")] public object MessageUpdateID { get; set; }
            [JsonProperty("locations")] public object Locations { get; set; }
            [JsonProperty("hasMoreMessages")] public bool HasMoreMessages { get; set; }


        }

        #region .:Get AccessPoint Shipper:.

        /// <summary>
        /// Request for the shippers linked to a location. It sends only the basic identity fields,
        /// with no role or rmsCountry.
        /// </summary>
        public class ShipperRequest
        {
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
        }

        /// <summary>
        /// Envelope for the shipper list call. The list itself is in ShipperResponseData.
        /// </summary>
        public class ShipperResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public ShipperResponseData Response { get; set; }
        }

        public class ShipperResponseData
        {
            [JsonProperty("currentLocalDateTime")] public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            /// <summary>
            /// Declared as IList, and Json.NET builds a List&lt;ShipperData&gt; for it on read. An
            /// absent key leaves it null.
            /// </summary>
            [JsonProperty("shippers")] public IList<ShipperData> ShippersList { get; set; }
        }
        #endregion .:Get AccessPoint Shipper Completed:.

        #region .:Check for Pickup Scheduled:.
        /// <summary>
        /// Asks whether a pickup is scheduled for the day given in localDate. The date is sent as a
        /// string in whatever format the caller sets.
        /// </summary>
        public class PickupScheduledStatusRequest
        {
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("localDate")] public string LocalDate { get; set; }
        }
        /// <summary>
        /// Envelope for the pickup check. It derives from BaseResponse.
        /// </summary>
        public class PickupScheduledStatusResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public PickupScheduledStatusResponseData Response { get; set; }
        }

        public class PickupScheduledStatusResponseData
        {
            /// <summary>
            /// A string, not a bool. Callers must compare it as text, and null is possible when the
            /// key is missing.
            /// </summary>
            [JsonProperty("pickupScheduled")]
            public string PickupScheduled { get; set; }
        }
        #endregion .:Check for Pickup Scheduled Completed:.

        #region .Update Pickup ShelfLocation.
        /// <summary>
        /// Sets the shelf location of one package. The package is identified by
        /// privateTrackingNumber, trackingNumber and inboundCarrierInformation.
        /// </summary>
        public class UpdateShelfLocationRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            /// <summary>
            /// A string here, while SendScanRequest.PrivateTrackingNumber and
            /// PackageDetails.PrivateTrackingNumber are ints. A value taken from PackageDetails has
            /// to be converted to text before it goes in.
            /// </summary>
            [JsonProperty("privateTrackingNumber")] public string PrivateTrackingNumber { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
            /// <summary>
            /// No NullValueHandling, so an unset carrier is written as "inboundCarrierInformation":
            /// null.
            /// </summary>
            [JsonProperty("inboundCarrierInformation")] public CarrierInformation InboundCarrierInformation { get; set; }
            [JsonProperty("shelfLocation")] public string ShelfLocation { get; set; }
        }
        /// <summary>
        /// Unlike most envelopes in this file, this one does not derive from BaseResponse. Code
        /// that takes a BaseResponse cannot accept it.
        /// </summary>
        public class UpdateShelfLocationResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public UpdateShelfLocationResponseData Response { get; set; }
        }
        public class UpdateShelfLocationResponseData
        {
            [JsonProperty("currentLocalDateTime")] public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            /// <summary>
            /// The outcome is a string, with no fixed set of values declared here.
            /// </summary>
            [JsonProperty("status")] public string Status { get; set; }    
        }
        #endregion .Update Pickup ShelfLocation Completed.

        #region .View Access Point Details.
        /// <summary>
        /// Request for the full location profile. It sends only the basic identity fields.
        /// </summary>
        public class ViewAccessPointRequest
        {
            [JsonProperty("userID")]
            public string UserID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
        }

        /// <summary>
        /// Envelope for the profile call. The type name is spelled ViewAccessPoinResponse, and code
        /// that refers to it must use that exact spelling.
        /// </summary>
        public class ViewAccessPoinResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public ViewAccessPointResponseData Response { get; set; }
        }

        /// <summary>
        /// Full location profile: scalar flags and counters, several lists, and nested objects.
        /// Each list or object whose key is missing stays null, so every one needs a null check
        /// before use.
        /// </summary>
        public class ViewAccessPointResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }

            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            [JsonProperty("businessName")]
            public string BusinessName { get; set; }

            [JsonProperty("enterpriseName")]
            public string EnterpriseName { get; set; }

            [JsonProperty("countryCode")]
            public string CountryCode { get; set; }

            /// <summary>
            /// Kept as a string. No conversion to a TimeSpan happens here.
            /// </summary>
            [JsonProperty("timeZoneOffset")]
            public string TimeZoneOffset { get; set; }

            [JsonProperty("analogPhoneIndicator")]
            public bool AnalogPhoneIndicator { get; set; }

            [JsonProperty("wifiIndicator")]
            public bool WifiIndicator { get; set; }

            [JsonProperty("dropOffTimesIndicator")]
            public bool DropOffTimesIndicator { get; set; }

            [JsonProperty("shelfLocationCaptureIndication")]
            public bool ShelfLocationCaptureIndication { get; set; }

            [JsonProperty("shelfLocationRequiredIndication")]
            public bool ShelfLocationRequiredIndication { get; set; }

            /// <summary>
            /// This and the next four counters are ints. Each reads as 0 when its key is absent and
            /// throws on a JSON null.
            /// </summary>
            [JsonProperty("onSite")]
            public int OnSite { get; set; }

            [JsonProperty("enRoute")]
            public int EnRoute { get; set; }

            [JsonProperty("pickup")]
            public int Pickup { get; set; }

            [JsonProperty("driverDeliver")]
            public int DriverDeliver { get; set; }

            [JsonProperty("inventoryAdjustment")]
            public int InventoryAdjustment { get; set; }

            [JsonProperty("businessClassifications")]
            public List<BusinessClassificationDetails> BusinessClassifications { get; set; }

            [JsonProperty("contactInformation")]
            public List<ContactInformation> ContactInformation { get; set; }

            /// <summary>
            /// Weekly hours as AccessPointSchedule entries. List order follows the JSON array
            /// order.
            /// </summary>
            [JsonProperty("schedule")]
            public List<AccessPointSchedule> Schedule { get; set; }

            [JsonProperty("indicator")]
            public List<AccessPointIndicator> Indicator { get; set; }

            /// <summary>
            /// Devices at this location. The AccessPointDevice type is also where commissioning
            /// timestamps and app versions are held.
            /// </summary>
            [JsonProperty("device")]
            public List<AccessPointDevice> Device { get; set; }

            [JsonProperty("milestoneInformation")]
            public List<MilestoneInformation> MilestoneInformation { get; set; }

            [JsonProperty("changeLog")]
            public List<ChangeLog> ChangeLog { get; set; }

            /// <summary>
            /// Plain strings, with no typed payment method.
            /// </summary>
            [JsonProperty("paymentMethods")]
            public List<string> PaymentMethods { get; set; }

            [JsonProperty("programState")]
            public string ProgramState { get; set; }

            /// <summary>
            /// Uses AccountInformation, whose status and postal fields are typed object rather than
            /// the strings that ShipperData uses.
            /// </summary>
            [JsonProperty("accountInformation")]
            public AccountInformation AccountInformation { get; set; }

            [JsonProperty("addressInformation")]
            public AddressInformation AddressInformation { get; set; }

            [JsonProperty("capacityInformation")]
            public CapacityInformation CapacityInformation { get; set; }

            [JsonProperty("pickUpIndicator")]
            public string PickUpIndicator { get; set; }

            [JsonProperty("accessPointTechnology")]
            public string AccessPointTechnology { get; set; }

            [JsonProperty("countryLevelMyChoice")]
            public string CountryLevelMyChoice { get; set; }

            [JsonProperty("labelSpecification")]
            public LabelSpecificationDetail LabelSpecification { get; set; }

            [JsonProperty("printerInformations")]
            public List<PrinterInformationDetails> PrinterInformations { get; set; }

            [JsonProperty("servicePromotion")]
            public ServicePromotionDetails ServicePromotion { get; set; }

            [JsonProperty("inICRIS")]
            public bool InICRIS { get; set; }

            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }

            /// <summary>
            /// Optional list. Each entry pairs a pickup type code and description with a time and
            /// day.
            /// </summary>
            [JsonProperty("smartPUNotifyByTime")]
            public List<SmartPUNotifyByTime> SmartPUNotifyByTime { get; set; }
            [JsonProperty("noc")]
            public bool Noc { get; set; }
            [JsonProperty("amstokenPresent")]
            public bool AmstokenPresent { get; set; }
            [JsonProperty("upsownedLocation")]
            public bool UpsownedLocation { get; set; }
            /// <summary>
            /// The JSON key is "scaleIndicator", but the C# name is
            /// ConsolidationWeightScaleIndicator. Searches on the wire key will not find the
            /// property name.
            /// </summary>
            [JsonProperty("scaleIndicator")]
            public bool ConsolidationWeightScaleIndicator { get; set; }

        }

        /// <summary>
        /// One time entry within the location profile. The dow key also appears in
        /// AccessPointSchedule, and both are strings.
        /// </summary>
        public class SmartPUNotifyByTime
        {
            [JsonProperty("pickupTypeCode")]
            public string PickupTypeCode { get; set; }

            [JsonProperty("pickupTypeDescription")]
            public string PickupTypeDescription { get; set; }

            [JsonProperty("time")]
            public string Time { get; set; }

            [JsonProperty("dow")]
            public string Dow { get; set; }

        }

        /// <summary>
        /// Holds only a business description string. The profile carries a list of these.
        /// </summary>
        public class BusinessClassificationDetails
        {
            [JsonProperty("businessDescription")]
            public string BusinessDescription { get; set; }
        }

        /// <summary>
        /// One contact channel inside ContactInformation.ContactMethods. Method and Text are free
        /// strings, with the preferred and display flags as bools.
        /// </summary>
        public class ContactMethodDetails
        {
            [JsonProperty("privateContactMethodID")]
            public int PrivateContactMethodID { get; set; }

            [JsonProperty("method")]
            public string Method { get; set; }

            [JsonProperty("displayPhoneIndicator")]
            public bool DisplayPhoneIndicator { get; set; }

            [JsonProperty("text")]
            public string Text { get; set; }

            [JsonProperty("preferred")]
            public bool Preferred { get; set; }
        }

        /// <summary>
        /// One contact person. ContactSequenceNumber is an int that the JSON sets; nothing here
        /// sorts the list by it.
        /// </summary>
        public class ContactInformation
        {
            [JsonProperty("salutation")]
            public string Salutation { get; set; }

            [JsonProperty("firstName")]
            public string FirstName { get; set; }

            [JsonProperty("lastName")]
            public string LastName { get; set; }

            [JsonProperty("language")]
            public string Language { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("contactAvailabilityStartTime")]
            public string ContactAvailabilityStartTime { get; set; }

            [JsonProperty("contactAvailabilityEndTime")]
            public string ContactAvailabilityEndTime { get; set; }

            [JsonProperty("contactSequenceNumber")]
            public int ContactSequenceNumber { get; set; }

            [JsonProperty("contactMethods")]
            public List<ContactMethodDetails> ContactMethods { get; set; }
        }

        /// <summary>
        /// One day of opening hours. Open and close times are strings, and the closed flag is a
        /// separate bool.
        /// </summary>
        public class AccessPointSchedule
        {
            [JsonProperty("dow")]
            public string Dow { get; set; }

            [JsonProperty("openHours")]
            public string OpenHours { get; set; }

            [JsonProperty("closeHours")]
            public string CloseHours { get; set; }

            /// <summary>
            /// When the key is absent this reads as false, which is the same value as a day marked
            /// open.
            /// </summary>
            [JsonProperty("closedIndicator")]
            public bool ClosedIndicator { get; set; }
        }

        public class AccessPointIndicator
        {
            [JsonProperty("type")]
            public string Type { get; set; }
        }

        /// <summary>
        /// One device record from the location profile. The last three fields before Enabled are
        /// typed object.
        /// </summary>
        public class AccessPointDevice
        {
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }

            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }

            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }

            [JsonProperty("returnReason")]
            public string ReturnReason { get; set; }

            [JsonProperty("lastCommunicationDate")]
            public string LastCommunicationDate { get; set; }

            [JsonProperty("receiveDate")]
            public string ReceiveDate { get; set; }

            [JsonProperty("returnDate")]
            public string ReturnDate { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("equipmentTypeCode")]
            public string EquipmentTypeCode { get; set; }

            [JsonProperty("commissionedTimestamp")]
            public string CommissionedTimestamp { get; set; }

            [JsonProperty("operatingSysType")]
            public string OperatingSysType { get; set; }

            [JsonProperty("operatingSysVersion")]
            public string OperatingSysVersion { get; set; }

            [JsonProperty("mobileAppVersion")]
            public string MobileAppVersion { get; set; }

            /// <summary>
            /// The wire key "primaryCommConnecton" is spelled as shown and must stay so for the
            /// value to bind. Being object, it may hold a JToken or a primitive.
            /// </summary>
            [JsonProperty("primaryCommConnecton")]
            public object PrimaryCommConnecton { get; set; }

            [JsonProperty("installerName")]
            public object InstallerName { get; set; }

            [JsonProperty("installerADUserId")]
            public object InstallerADUserId { get; set; }

            [JsonProperty("enabled")]
            public bool Enabled { get; set; }
        }

        /// <summary>
        /// A named milestone with a string date, with no date parsing.
        /// </summary>
        public class MilestoneInformation
        {
            [JsonProperty("milestoneName")]
            public string MilestoneName { get; set; }

            [JsonProperty("date")]
            public string Date { get; set; }
        }

        /// <summary>
        /// One changed element with its previous and new values, both strings.
        /// </summary>
        public class ChangeLogDetail
        {
            [JsonProperty("elementName")]
            public string ElementName { get; set; }

            [JsonProperty("previousValue")]
            public string PreviousValue { get; set; }

            [JsonProperty("newValue")]
            public string NewValue { get; set; }
        }

        /// <summary>
        /// One change log entry holding a timestamp string, a user, and its element changes.
        /// </summary>
        public class ChangeLog
        {
            /// <summary>
            /// A property named DateTime. Inside this class that name refers to the property, so
            /// code added here must write System.DateTime to reach the type.
            /// </summary>
            [JsonProperty("dateTime")]
            public string DateTime { get; set; }

            [JsonProperty("userID")]
            public string UserID { get; set; }

            [JsonProperty("changeLogDetail")]
            public List<ChangeLogDetail> ChangeLogDetail { get; set; }

        }

        /// <summary>
        /// Account block of the location profile. Its keys match ShipperData's first six, but
        /// accountStatus and accountPostal are typed object here, so values cannot be copied
        /// between the two without casts.
        /// </summary>
        public class AccountInformation
        {
            [JsonProperty("accountNumber")]
            public string AccountNumber { get; set; }

            [JsonProperty("accountStatus")]
            public object AccountStatus { get; set; }

            [JsonProperty("accountName")]
            public string AccountName { get; set; }

            [JsonProperty("accountCountry")]
            public string AccountCountry { get; set; }

            [JsonProperty("accountPostal")]
            public object AccountPostal { get; set; }

            [JsonProperty("clickAndCollectIndicator")]
            public bool ClickAndCollectIndicator { get; set; }
        }

        /// <summary>
        /// Capacity data. Storages is object, so any structure the service sends is kept as
        /// Json.NET tokens.
        /// </summary>
        public class CapacityInformation
        {
            [JsonProperty("storages")]
            public object Storages { get; set; }

            [JsonProperty("customerRequestCapacity")]
            public int CustomerRequestCapacity { get; set; }

            [JsonProperty("operationRequestCapacity")]
            public int OperationRequestCapacity { get; set; }

            /// <summary>
            /// Bool flag sent beside the two int capacities. Nothing in this class ties the
            /// capacities to it.
            /// </summary>
            [JsonProperty("unlimitedCapacityIndicator")]
            public bool UnlimitedCapacityIndicator { get; set; }

            [JsonProperty("inventory")]
            public int Inventory { get; set; }
        }

        /// <summary>
        /// Label width and height are object, so they may arrive as numbers or as strings.
        /// LabelFormat is a string.
        /// </summary>
        public class LabelSpecificationDetail
        {
            [JsonProperty("labelWidth")]
            public object LabelWidth { get; set; }

            [JsonProperty("labelHeight")]
            public object LabelHeight { get; set; }

            [JsonProperty("labelFormat")]
            public string LabelFormat { get; set; }
        }

        /// <summary>
        /// Printer entry. Port is a string, so a numeric port in the JSON is kept as text.
        /// </summary>
        public class PrinterInformationDetails
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("ip")]
            public string Ip { get; set; }

            [JsonProperty("port")]
            public string Port { get; set; }

            [JsonProperty("defaultIndicator")]
            public bool DefaultIndicator { get; set; }
        }

        /// <summary>
        /// Promotion data from the profile. Both dates are strings, and ValidRange is a bool
        /// supplied by the service.
        /// </summary>
        public class ServicePromotionDetails
        {
            [JsonProperty("promoImage")]
            public string PromoImage { get; set; }

            [JsonProperty("effectiveStartDate")]
            public string EffectiveStartDate { get; set; }

            [JsonProperty("effectiveEndDate")]
            public string EffectiveEndDate { get; set; }

            [JsonProperty("promoUUID")]
            public string PromoUUID { get; set; }

            [JsonProperty("promoUrl")]
            public string PromoUrl { get; set; }

            [JsonProperty("validRange")]
            public bool ValidRange { get; set; }
        }

        #endregion .View Access Point Completed.


        #region .:Consolidate and Return.:

        /// <summary>
        /// Request for the consolidate-and-return operations. Keys with NullValueHandling.Ignore
        /// are left out only when their value is null, which applies to strings, lists, objects and
        /// the int? ScanMethod. The bool, double and int keys are always written. For example, a
        /// request with only RmaId set still sends doNotConsolidate false, cartonWeight 0.0,
        /// cartonID 0 and both print flags false, but omits scanContents, rmaIDList,
        /// cartonDimension and trackingNumber.
        /// </summary>
        public class ConsolidateReturnRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            /// <summary>
            /// The C# casing is UserId, but the wire key is "userID", the same key other requests
            /// write from a property named UserID.
            /// </summary>
            [JsonProperty("userID")] public string UserId { get; set; }
            [JsonProperty("deviceID")] public string DeviceId { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointId { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointId { get; set; }
            [JsonProperty("scanContents", NullValueHandling = NullValueHandling.Ignore)] public string ScanContents { get; set; }
            /// <summary>
            /// No NullValueHandling, so an unset value is written as "receptionDate": null. The
            /// same applies to requestType.
            /// </summary>
            [JsonProperty("receptionDate")] public string ReceptionDate { get; set; }
            [JsonProperty("rmaID", NullValueHandling = NullValueHandling.Ignore)] public string RmaId { get; set; }
            [JsonProperty("doNotConsolidate", NullValueHandling = NullValueHandling.Ignore)] public bool DoNotConsolidate { get; set; }
            /// <summary>
            /// A list of string IDs. The "rmaIDList" key in CartonStatus holds RMADetail objects
            /// instead, so the same key carries different shapes in the two places.
            /// </summary>
            [JsonProperty("rmaIDList", NullValueHandling = NullValueHandling.Ignore)] public List<string> RmaIdList { get; set; }
            [JsonProperty("cartonWeight", NullValueHandling = NullValueHandling.Ignore)] public double CartonWeight { get; set; }
            [JsonProperty("cartonWeightUOM", NullValueHandling = NullValueHandling.Ignore)] public string CartonWeightUOM { get; set; }
            [JsonProperty("cartonDimension", NullValueHandling = NullValueHandling.Ignore)] public CartonDimension CartonDimension { get; set; }
            [JsonProperty("cartonSortType", NullValueHandling = NullValueHandling.Ignore)] public string CartonSortType { get; set; }
            [JsonProperty("rmaDetails", NullValueHandling = NullValueHandling.Ignore)] public RMADetail RMADetail { get; set; }
            [JsonProperty("requestType")] public string RequestType { get; set; }
            [JsonProperty("alternateTrackingNumber", NullValueHandling = NullValueHandling.Ignore)] public string AlternateTrackingNumber { get; set; }
            /// <summary>
            /// An int here, while ConsolidateReturnResponseData.CartonID is a string. A value taken
            /// from a response must be parsed before it goes in.
            /// </summary>
            [JsonProperty("cartonID", NullValueHandling = NullValueHandling.Ignore)] public int CartonID { get; set; }
            [JsonProperty("printIndicator", NullValueHandling = NullValueHandling.Ignore)] public bool PrintIndicator { get; set; }
            [JsonProperty("rePrintIndicator", NullValueHandling = NullValueHandling.Ignore)] public bool RePrintIndicator { get; set; }
            /// <summary>
            /// Nullable, so NullValueHandling.Ignore works on it: null leaves "scanMethod" out,
            /// while 2 writes "scanMethod": 2.
            /// </summary>
            [JsonProperty("scanMethod", NullValueHandling = NullValueHandling.Ignore)] public int? ScanMethod { get; set; }
            [JsonProperty("trackingNumber", NullValueHandling = NullValueHandling.Ignore)] public string TrackingNumber { get; set; }

        }

        /// <summary>
        /// Carton size as whole-number ints with a separate uom string. Fractional JSON values will
        /// not bind.
        /// </summary>
        public class CartonDimension
        {
            [JsonProperty("uom")] public string Uom { get; set; }
            [JsonProperty("length")] public int Length { get; set; }
            [JsonProperty("width")] public int Width { get; set; }
            [JsonProperty("height")] public int Height { get; set; }
        }

        /// <summary>
        /// The payload property is named ResponseData here, not Response, though the JSON key is
        /// still "response".
        /// </summary>
        public class ConsolidateReturnResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public ConsolidateReturnResponseData ResponseData { get; set; }
        }

        /// <summary>
        /// Result of a consolidate or return call. It can include the carton ID, a label, the RMA
        /// detail and carton status entries.
        /// </summary>
        public class ConsolidateReturnResponseData
        {
            /// <summary>
            /// A string in the response, against an int in the request.
            /// </summary>
            [JsonProperty("cartonID")] public string CartonID { get; set; }
            /// <summary>
            /// The JSON key is "currentLocalDateTime", but the C# name is DroppedOffTime.
            /// CartonStatusResponseData uses the same mapping.
            /// </summary>
            [JsonProperty("currentLocalDateTime")] public string DroppedOffTime { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            /// <summary>
            /// Label content comes as a string, with its format given separately in
            /// CartonLabelFormat. Nothing here decodes it.
            /// </summary>
            [JsonProperty("cartonLabelImage")] public string CartonLabelImage { get; set; }
            [JsonProperty("cartonLabelFormat")] public string CartonLabelFormat { get; set; }
            [JsonProperty("rmaDetails")] public RMADetail RMADetail { get; set; }
            [JsonProperty("cartonStatus")] public List<CartonStatus> CartonStatus { get; set; }
            [JsonProperty("pickupIndicator")] public string PickupIndicator { get; set; }
        }

        /// <summary>
        /// Return shipment detail. It is used as rmaDetails in the request and the response, and as
        /// the items of CartonStatus.RmaIdList.
        /// </summary>
        public class RMADetail
        {
            [JsonProperty("cartonSortType")] public string CartonSortType { get; set; }
            [JsonProperty("rmaID")] public string RmaId { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
            [JsonProperty("pkgOID")] public string PkgOId { get; set; }
            [JsonProperty("returnCenterName")] public string ReturnCenterName { get; set; }
            [JsonProperty("destinationID")] public string DestinationID { get; set; }
            [JsonProperty("returnCenterShipper")] public string ReturnCenterShipper { get; set; }
            /// <summary>
            /// The JSON key "returnCenterAddress" binds to a property named AddressInformation of
            /// the shared address type.
            /// </summary>
            [JsonProperty("returnCenterAddress")] public AddressInformation AddressInformation { get; set; }
            [JsonProperty("labelImage")] public string LabelImage { get; set; }
            [JsonProperty("labelFormat")] public string LabelFormat { get; set; }
            [JsonProperty("receptionDate")] public string ReceptionDate { get; set; }
            [JsonProperty("dropOffType")] public string DropOffType { get; set; }
            [JsonProperty("alternateTrackingNumber")] public string AlternateTrackingNumber { get; set; }
        }

        #endregion

        #region .:Carton Status:.
        /// <summary>
        /// Request for carton status. No key uses NullValueHandling, so all fields are written and
        /// unset strings appear as null.
        /// </summary>
        public class CartonStatusRequest
        {
            [JsonProperty("accessPointID")] public string AccessPointId { get; set; }
            [JsonProperty("deviceID")] public string DeviceId { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointId { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("userID")] public string UserId { get; set; }
        }
        /// <summary>
        /// Envelope for the carton status call. It derives from BaseResponse.
        /// </summary>
        public class CartonStatusResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public CartonStatusResponseData Response { get; set; }
        }


        public class CartonStatusResponseData
        {
            /// <summary>
            /// A public field, not a property. Json.NET still binds it through the JsonProperty
            /// attribute, and it stays null when "cartonStatus" is absent.
            /// </summary>
            [JsonProperty("cartonStatus")]
            public List<CartonStatus> cartonList;
            [JsonProperty("currentLocalDateTime")] public string DroppedOffTime { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
        }

        /// <summary>
        /// Status of one carton sort type. CloseIndicator is a string, and the RMAs are full
        /// RMADetail objects.
        /// </summary>
        public class CartonStatus
        {
            [JsonProperty("cartonSortType")] public string CartonSortType { get; set; }
            [JsonProperty("closeIndicator")] public string CloseIndicator { get; set; }
            [JsonProperty("rmaIDList")] public List<RMADetail> RmaIdList { get; set; }
        }
        #endregion

        #region .Get All Receipts (T330).
        /// <summary>
        /// Receipt request. Keys marked Ignore, such as emailAddress, phoneNumber, password, role,
        /// userID and the lists, are left out when null. The others are always written, null
        /// included. The lowercase C# names consentAgreement, country and langCodes still map to
        /// the keys shown.
        /// </summary>
        public class ReceiptRequest
        {
            [JsonProperty("accessPointID")] public string AccessPointId { get; set; }
            /// <summary>
            /// A bool, so it is written as false unless set. The receiver cannot tell missing
            /// consent from refused consent.
            /// </summary>
            [JsonProperty("consentAgreement")] public bool consentAgreement { get; set; }
            [JsonProperty("country")] public string country { get; set; }
            [JsonProperty("deviceID")] public string DeviceId { get; set; }
            [JsonProperty("emailAddress", NullValueHandling = NullValueHandling.Ignore)] public string EmailAddress { get; set; }
            [JsonProperty("langCodes")] public List<string> langCodes { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("password", NullValueHandling = NullValueHandling.Ignore)] public string Password { get; set; }
            [JsonProperty("phoneNumber", NullValueHandling = NullValueHandling.Ignore)] public string PhoneNumber { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointId { get; set; }
            [JsonProperty("receiptFormatType", NullValueHandling = NullValueHandling.Ignore)] public string ReceiptFormatType { get; set; }
            [JsonProperty("requestType")] public string RequestType { get; set; }
            [JsonProperty("requestedDate")] public string RequestedDate { get; set; }
            [JsonProperty("rmaNumberList", NullValueHandling = NullValueHandling.Ignore)] public List<string> RmaNumberList { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("role", NullValueHandling = NullValueHandling.Ignore)] public string Role { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("serviceType")] public string ServiceType { get; set; }
            /// <summary>
            /// Omitted when null. When present, each TrackingInfo can carry its own carrier
            /// account.
            /// </summary>
            [JsonProperty("trackingInfoList", NullValueHandling = NullValueHandling.Ignore)] public List<TrackingInfo> TrackingInfoList { get; set; }
            [JsonProperty("transactionID", NullValueHandling = NullValueHandling.Ignore)] public string TransactionID { get; set; }
            [JsonProperty("userID", NullValueHandling = NullValueHandling.Ignore)] public string UserId { get; set; }
        }
        /// <summary>
        /// Pairs a tracking number with an optional carrier account. The account is omitted from
        /// the JSON when null.
        /// </summary>
        public class TrackingInfo
        {
            [JsonProperty("otcAccountInfo", NullValueHandling = NullValueHandling.Ignore)] public CarrierInformation OtcAccountInfo { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
        }

        /// <summary>
        /// Envelope for the receipt call. Its payload type is ReceiptResponseData.
        /// </summary>
        public class ReceiptsResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public ReceiptResponseData Response { get; set; }
        }

        /// <summary>
        /// Receipt result. It holds the location address and name, the receipt content and
        /// transaction ID, payment lines, and promotion fields.
        /// </summary>
        public class ReceiptResponseData
        {
            [JsonProperty("accessPointAddress")] public AddressInformation AccessPointAddress { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("accessPointName")] public string AccessPointName { get; set; }
            [JsonProperty("currentLocalDateTime")] public string CurrentLocalDateTime { get; set; }
            [JsonProperty("paymentReceiptInfoList")] public List<PaymentReceiptInfo> PaymentReceiptInfoList { get; set; }
            [JsonProperty("receiptContent")] public string ReceiptContent { get; set; }
            [JsonProperty("receiptTransID")] public string ReceiptTransID { get; set; }
            [JsonProperty("requestedDateTime")] public string RequestedDateTime { get; set; }
            [JsonProperty("servicePerformed")] public string ServicePerformed { get; set; }
            [JsonProperty("trackingMessageLink")] public string TrackingMessageLink { get; set; }
            [JsonProperty("promotionUUID")] public string PromotionUUID { get; set; }
            [JsonProperty("promotionalContent")] public string PromotionalContent { get; set; }
        }
        /// <summary>
        /// One payment line of a receipt. The amount is a double with a separate currency code.
        /// </summary>
        public class PaymentReceiptInfo
        {
            [JsonProperty("adultSignatureIndicator")] public bool AdultSignatureIndicator { get; set; }
            /// <summary>
            /// A double, so 12.30 in the JSON reads back as 12.3 with the trailing zero gone.
            /// Display code has to format it with the currency.
            /// </summary>
            [JsonProperty("receiptAmt")] public double ReceiptAmt { get; set; }
            [JsonProperty("receiptCurrency")] public string ReceiptCurrency { get; set; }
            [JsonProperty("rmaIndicator")] public bool RmaIndicator { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
        }

        #endregion

        #region .Send Scan.
        /// <summary>
        /// Scan event request, the largest body here. Strings, lists and objects marked Ignore are
        /// left out when null. The bools, doubles and int privateTrackingNumber are always written.
        /// Keys without Ignore, such as digitalSignature, shipper and trackingNumber, are written
        /// as null when unset.
        /// </summary>
        public class SendScanRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserId { get; set; }
            [JsonProperty("deviceID")] public string DeviceId { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointId { get; set; }
            [JsonProperty("password", NullValueHandling = NullValueHandling.Ignore)] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointId { get; set; }
            [JsonProperty("accountNumber", NullValueHandling = NullValueHandling.Ignore)] public string AccountNumber { get; set; }
            [JsonProperty("addresseeOnlyIndicator")] public bool AddresseeOnlyIndicator { get; set; }
            [JsonProperty("adultSignatureIndicator")] public bool AdultSignatureIndicator { get; set; }
            [JsonProperty("claimantSignatureIndicator")] public bool ClaimantSignatureIndicator { get; set; }
            [JsonProperty("clarifiedSignature", NullValueHandling = NullValueHandling.Ignore)] public string ClarifiedSignature { get; set; }
            [JsonProperty("contractReturnsIndicator")] public bool ContractReturnsIndicator { get; set; }
            [JsonProperty("customerAddress", NullValueHandling = NullValueHandling.Ignore)] public AddressInformation CustomerAddress { get; set; }
            [JsonProperty("customerName", NullValueHandling = NullValueHandling.Ignore)] public string CustomerName { get; set; }
            [JsonProperty("digitalSignature")] public string DigitalSignature { get; set; }
            [JsonProperty("digitalSignaturePoints", NullValueHandling = NullValueHandling.Ignore)] public string DigitalSignaturePoints { get; set; }
            [JsonProperty("doNotPayInvoiceIndicator")] public bool DoNotPayInvoiceIndicator { get; set; }
            [JsonProperty("emailAddress", NullValueHandling = NullValueHandling.Ignore)] public string EmailAddress { get; set; }
            [JsonProperty("epraPIN", NullValueHandling = NullValueHandling.Ignore)] public string EpraPIN { get; set; }
            [JsonProperty("event", NullValueHandling = NullValueHandling.Ignore)] public string Event { get; set; }
            /// <summary>
            /// Wire key "eATN". PackageInfoFromEATNRequest writes its code under the key "eatn", so
            /// the two casings must be kept as they are.
            /// </summary>
            [JsonProperty("eATN", NullValueHandling = NullValueHandling.Ignore)] public string eATN { get; set; }
            /// <summary>
            /// A double with Ignore, yet it is always written because a double cannot be null. When
            /// unset it goes out as 0.0.
            /// </summary>
            [JsonProperty("latitude", NullValueHandling = NullValueHandling.Ignore)] public double Latitude { get; set; }
            [JsonProperty("longitude", NullValueHandling = NullValueHandling.Ignore)] public double Longitude { get; set; }
            [JsonProperty("inboundCarrierInformation")] public CarrierInformation InboundCarrierInformation { get; set; }
            [JsonProperty("mobileDropOffIndicator")] public bool MobileDropOffIndicator { get; set; }
            /// <summary>
            /// A list here, while SendScanResponseData.MoniesCollected is a single Monies object.
            /// </summary>
            [JsonProperty("moniesCollected", NullValueHandling = NullValueHandling.Ignore)] public List<Monies> MoniesCollected { get; set; }
            [JsonProperty("outboundCarrierID")] public string OutboundCarrierID { get; set; }
            [JsonProperty("packages", NullValueHandling = NullValueHandling.Ignore)] public List<PackageInformation> PackageList { get; set; }
            [JsonProperty("payAtStoreIndicator")] public bool PayAtStoreIndicator { get; set; }
            [JsonProperty("printIndicator")] public bool PrintIndicator { get; set; }
            [JsonProperty("privateKey", NullValueHandling = NullValueHandling.Ignore)] public string PrivateKey { get; set; }
            /// <summary>
            /// An int, so it is written as 0 when unset even with Ignore.
            /// UpdateShelfLocationRequest keeps the same key as a string.
            /// </summary>
            [JsonProperty("privateTrackingNumber", NullValueHandling = NullValueHandling.Ignore)] public int PrivateTrackingNumber { get; set; }
            [JsonProperty("reason", NullValueHandling = NullValueHandling.Ignore)] public string Reason { get; set; }
            [JsonProperty("scanDateTime")] public string ScanDateTime { get; set; }
            [JsonProperty("shelfLocation", NullValueHandling = NullValueHandling.Ignore)] public string ShelfLocation { get; set; }
            /// <summary>
            /// No Ignore, so an unset shipper is written as "shipper": null.
            /// </summary>
            [JsonProperty("shipper")] public ShipperData Shipper { get; set; }
            [JsonProperty("shippingTicketID")] public string ShippingTicketID { get; set; }
            [JsonProperty("taxID", NullValueHandling = NullValueHandling.Ignore)] public string TaxID { get; set; }
            [JsonProperty("taxIDType", NullValueHandling = NullValueHandling.Ignore)] public string TaxIDType { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
        }

        /// <summary>
        /// Package record shared by send scan requests and responses, the EATN lookup, re-rating
        /// and PackageDetails. Every size and weight is a string paired with a unit-of-measure
        /// string, so numeric checks are left to the caller.
        /// </summary>
        public class PackageInformation
        {
            [JsonProperty("labelImage")] public string LabelImage { get; set; }
            /// <summary>
            /// A bool, so it reads as false when absent and is always written when sending.
            /// </summary>
            [JsonProperty("leadPackageIndicator")] public bool LeadPackageIndicator { get; set; }
            [JsonProperty("packageDimensionUOM")] public string PackageDimensionUOM { get; set; }
            [JsonProperty("packageHeight")] public string PackageHeight { get; set; }
            [JsonProperty("packageInternalID")] public string PackageInternalID { get; set; }
            [JsonProperty("packageLength")] public string PackageLength { get; set; }
            [JsonProperty("packageWeight")] public string PackageWeight { get; set; }
            [JsonProperty("packageWeightUOM")] public string PackageWeightUOM { get; set; }
            [JsonProperty("packageWidth")] public string PackageWidth { get; set; }
            [JsonProperty("packingSlipImage")] public string PackingSlipImage { get; set; }
            [JsonProperty("stickerNumber")] public string StickerNumber { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
        }
        /// <summary>
        /// Money collected. Amount is a float here, while MoniesDue.Amount is a double, so copying
        /// between them loses or widens precision.
        /// </summary>
        public class Monies
        {
            [JsonProperty("amount")] public float Amount { get; set; }
            [JsonProperty("currency")] public string Currency { get; set; }
            [JsonProperty("date")] public string Date { get; set; }
            [JsonProperty("debitTxnDate")] public string DebitTxnDate { get; set; }
            [JsonProperty("debitTxnID")] public string DebitTxnID { get; set; }
            [JsonProperty("type")] public string Type { get; set; }
        }

        /// <summary>
        /// Envelope for the send scan call. It derives from BaseResponse.
        /// </summary>
        public class SendScanResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public SendScanResponseData Response { get; set; }
        }
        /// <summary>
        /// Scan result. It holds consignee data, the monies collected, the packages and a scheduled
        /// pickup date.
        /// </summary>
        public class SendScanResponseData
        {
            [JsonProperty("consigneeAddress")]
            public AddressInformation ConsigneeAddress { get; set; }

            [JsonProperty("consigneeName")]
            public string ConsigneeName { get; set; }

            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("invoiceNumber")]
            public string InvoiceNumber { get; set; }

            /// <summary>
            /// A single object here, though the request sends a list under the same key.
            /// </summary>
            [JsonProperty("moniesCollected")]
            public Monies MoniesCollected { get; set; }

            [JsonProperty("myChoiceEligibility")]
            public string MyChoiceEligibility { get; set; }

            [JsonProperty("outboundCarrierID")]
            public string OutboundCarrierID { get; set; }

            [JsonProperty("packages")]
            public List<PackageInformation> PackagesList { get; set; }

            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }

            [JsonProperty("scheduledPickupDate")]
            public string ScheduledPickupDate { get; set; }

        }

        #endregion


        #region Get Pacakge Information   using  EATN   (T520)

        /// <summary>
        /// Request for package information by EATN code. The code is written under the lowercase
        /// key "eatn" from the property EatnCode.
        /// </summary>
        public class PackageInfoFromEATNRequest
        {
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("eatn")]
            public string EatnCode { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }
            [JsonProperty("role")]
            public string Role { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("userID")]
            public string UserID { get; set; }
        }

        /// <summary>
        /// This envelope does not derive from BaseResponse, unlike most here.
        /// </summary>
        public class EatnPackageInfoResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }
            [JsonProperty("response")]
            public EatnPackageInfoResponseData Response { get; set; }
        }

        /// <summary>
        /// The packages found for the code, under the key "packageInformation". The list is null
        /// when the key is absent.
        /// </summary>
        public class EatnPackageInfoResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("packageInformation")]
            public List<PackageInformation> PackageInformationList { get; set; }
        }
        #endregion


        #region  Rating or Estimation of charege   API  for both Print and No Print (T250)
        /// <summary>
        /// Rating request. Beyond the identity fields it carries only the shipper, written as null
        /// when unset.
        /// </summary>
        public class RateRequest
        {
            [JsonProperty("role")]
            public string Role { get; set; }
            [JsonProperty("userID")]
            public string UserID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("shipper")]
            public ShipperData Shipper { get; set; }
        }

        /// <summary>
        /// This envelope does not derive from BaseResponse.
        /// </summary>
        public class RateResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }
            [JsonProperty("response")]
            public RateResponseData Response { get; set; }
        }

        /// <summary>
        /// Rating result. It holds one MoniesDue object, which is null if the key is absent.
        /// </summary>
        public class RateResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("moniesDue")]
            public MoniesDue MoniesDue { get; set; }
        }
        /// <summary>
        /// Amount due. It has the same keys as Monies, but Amount is a double here. PackageDetails
        /// holds a list of these, while the rating results hold one.
        /// </summary>
        public class MoniesDue
        {
            [JsonProperty("type")]
            public string Type { get; set; }
            [JsonProperty("amount")]
            public double Amount { get; set; }
            [JsonProperty("currency")]
            public string Currency { get; set; }
            [JsonProperty("date")]
            public string Date { get; set; }
            [JsonProperty("debitTxnID")]
            public string DebitTxnID { get; set; }
            [JsonProperty("debitTxnDate")]
            public string DebitTxnDate { get; set; }
        }
 
        #endregion

        #region  ReRating or ReEstimation of Charges   API  (Huge Retail) (T274)
        /// <summary>
        /// Re-rating request keyed by shippingTicketID. SendScanRequest writes a value under the
        /// same key.
        /// </summary>
        public class ReRateRequest
        {
            [JsonProperty("role")]
            public string Role { get; set; }
            [JsonProperty("userID")]
            public string UserID { get; set; }
            [JsonProperty("deviceID")]
            public string DeviceID { get; set; }
            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")]
            public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")]
            public string AccessPointID { get; set; }
            [JsonProperty("password")]
            public string Password { get; set; }
            [JsonProperty("rmsCountry")]
            public string RmsCountry { get; set; }
            [JsonProperty("locale")]
            public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("shippingTicketID")]
            public string ShippingTicketID { get; set; }
        }

        /// <summary>
        /// This envelope does not derive from BaseResponse. It has its own "errors" list of Error
        /// items beside the response.
        /// </summary>
        public class ReRateResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }
            [JsonProperty("response")]
            public ReRateResponseData Response { get; set; }
            [JsonProperty("errors")]
            public List<Error> Errors { get; set; }
        }

        public class ReRateResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("packages")]
            public List<PackageInformation> Packages { get; set; }
            /// <summary>
            /// Sent by the service as its own int. Nothing here ties it to Packages.Count, so the
            /// two can differ if the data does.
            /// </summary>
            [JsonProperty("numberOfPackages")]
            public int NumberOfPackages { get; set; }
            [JsonProperty("moniesDue")]
            public MoniesDue MoniesDue { get; set; }
        }
        #endregion

        #region Get Consolidated & Returns Shipper T310 
        /// <summary>
        /// Request for consolidation bag and returns manager accounts. Only role and userID are
        /// left out when null.
        /// </summary>
        public class GetConsolidatedReturnsShipperRequest
        {
            [JsonProperty("accessPointID")] public string AccessPointId { get; set; }
            [JsonProperty("deviceID")] public string DeviceId { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointId { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("role", NullValueHandling = NullValueHandling.Ignore)] public string Role { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("userID", NullValueHandling = NullValueHandling.Ignore)] public string UserId { get; set; }
        }
        /// <summary>
        /// Envelope for that call. It derives from BaseResponse.
        /// </summary>
        public class GetConsolidatedReturnsShipperResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public GetConsolidatedReturnsShipperResponseData Response { get; set; }
        }
        /// <summary>
        /// Two separate account lists plus a country code. Either list is null if its key is
        /// missing.
        /// </summary>
        public class GetConsolidatedReturnsShipperResponseData
        {
            [JsonProperty("consolidationBagAccounts")]
            public List<ConsolidationBagAccount> ConsolidationBagAccountsList { get; set; }
            [JsonProperty("country")]
            public string Country { get; set; }
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("returnsManagerAccounts")]
            public List<ReturnsManagerAccount> ReturnsManagerAccountsList { get; set; }
        }
        /// <summary>
        /// A bag account number with its mailing plan, both strings.
        /// </summary>
        public class ConsolidationBagAccount
        {
            [JsonProperty("consolidationBagAccountNumber")]
            public string ConsolidationBagAccountNumber { get; set; }
            [JsonProperty("mailingPlan")]
            public string MailingPlan { get; set; }
        }

        /// <summary>
        /// Returns manager account details, all strings, including the phone and postal code.
        /// </summary>
        public class ReturnsManagerAccount
        {
            [JsonProperty("accountPhoneNumber")]
            public string AccountPhoneNumber { get; set; }
            [JsonProperty("postalCode")]
            public string PostalCode { get; set; }
            [JsonProperty("returnCenterID")]
            public string ReturnCenterID { get; set; }
            [JsonProperty("returnsManagerAccountNumber")]
            public string ReturnsManagerAccountNumber { get; set; }
        }

        #endregion

        #region .:Get Commercial Invoice Indicator (T260).:

        /// <summary>
        /// Asks whether a commercial invoice is needed for one tracking number. Every key is
        /// written.
        /// </summary>
        public class CommercialInvoiceRequiredRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
        }

        /// <summary>
        /// Envelope for that call. It derives from BaseResponse.
        /// </summary>
        public class CommercialInvoiceRequiredResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }
            [JsonProperty("response")]
            public CommercialInvoiceResponseData Response { get; set; }
        }

        public class CommercialInvoiceResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            /// <summary>
            /// The wire key starts with a capital C and is written exactly so. On read, Json.NET
            /// falls back to a case-insensitive match, so "commercialInvoiceIndication" also binds.
            /// </summary>
            [JsonProperty("CommercialInvoiceIndication")]
            public bool CommercialInvoiceIndication { get; set; }
        }
        #endregion .:Get Commercial Invoice Indicator Completed .:

        #region .:Search Scan Packages (T560):.
        /// <summary>
        /// Package search request. The search values go in searchValues, and otcAccountInfo is the
        /// only key left out when null.
        /// </summary>
        public class SearchPackageRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            [JsonProperty("searchRequestType")] public string SearchRequestType { get; set; }
            /// <summary>
            /// A missing list is written as "searchValues": null, since this key has no
            /// NullValueHandling.
            /// </summary>
            [JsonProperty("searchValues")] public List<SearchValue> SearchValuesList { get; set; }
            [JsonProperty("searchType")] public string SearchType { get; set; }
            [JsonProperty("otcAccountInfo", NullValueHandling = NullValueHandling.Ignore)] public CarrierInformation OtcAccountInfo { get; set; }
            [JsonProperty("prcCode")] public string PrcCode { get; set; }
            [JsonProperty("infoNoticeCode")] public string InfoNoticeCode { get; set; }
        }

        /// <summary>
        /// One search term: a tracking number, a consignee name, or both.
        /// </summary>
        public class SearchValue
        {
            [JsonProperty("packageTrackingNo")]
            public string PackageTrackingNo { get; set; }
            [JsonProperty("consigneeName")]
            public string ConsigneeName { get; set; }
        }

        /// <summary>
        /// This envelope does not derive from BaseResponse.
        /// </summary>
        public class SearchPackageResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }
            [JsonProperty("response")]
            public SearchPackageResponseData Response { get; set; }
        }

        /// <summary>
        /// Search result. The matches are under the key "packageVisibilityList".
        /// </summary>
        public class SearchPackageResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("packageVisibilityList")]
            public List<PackageDetails> PackageVisibilityList { get; set; }
        }

        /// <summary>
        /// Package row shared by the search result and the shipment list result, which use the
        /// different keys "packageVisibilityList" and "packageVisibility". PrivateTrackingNumber is
        /// an int here.
        /// </summary>
        public class PackageDetails
        {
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
            [JsonProperty("declaredValue")]
            public string DeclaredValue { get; set; }
            [JsonProperty("specialInstruction")]
            public string SpecialInstruction { get; set; }
            [JsonProperty("shipperName")]
            public string ShipperName { get; set; }
            [JsonProperty("shelfLocation")]
            public string ShelfLocation { get; set; }
            [JsonProperty("claimantAddress")]
            public AddressInformation ClaimantAddress { get; set; }
            [JsonProperty("eventDate")]
            public string EventDate { get; set; }
            [JsonProperty("scheduledDeliveryDate")]
            public string ScheduledDeliveryDate { get; set; }
            [JsonProperty("lastCollectionDate")]
            public string LastCollectionDate { get; set; }
            /// <summary>
            /// A list of MoniesDue here, while the rating results hold a single MoniesDue.
            /// </summary>
            [JsonProperty("moniesDue")]
            public List<MoniesDue> MoniesDue { get; set; }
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
            public CarrierInformation InboundCarrierInformation { get; set; }
            [JsonProperty("outboundCarrierID")]
            public string OutboundCarrierID { get; set; }
            [JsonProperty("packageInformation")]
            public PackageInformation PackageInformation { get; set; }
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
        #endregion
        #region My Choice Enrollment (T262)
        /// <summary>
        /// Enrollment request for one tracking number with the consignee's name, address and email.
        /// Every key is written, null included.
        /// </summary>
        public class MyChoiceEnrollmentRequestRoot
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            [JsonProperty("trackingNumber")] public string TrackingNumber { get; set; }
            [JsonProperty("consigneeFirstName")] public string ConsigneeFirstName { get; set; }
            [JsonProperty("consigneeLastName")] public string ConsigneeLastName { get; set; }
            [JsonProperty("consigneeAddress")] public AddressInformation ConsigneeAddress { get; set; }
            [JsonProperty("consigneeEmailAddress")] public string ConsigneeEmailAddress { get; set; }
            /// <summary>
            /// A bool, written as false unless set. The location profile also has a "noc" key.
            /// </summary>
            [JsonProperty("noc")] public bool Noc { get; set; }
        }

        /// <summary>
        /// This envelope does not derive from BaseResponse.
        /// </summary>
        public class MyChoiceEnrollmentResponseRoot
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public MyChoiceEnrollmentResponseData Response { get; set; }
        }
        public class MyChoiceEnrollmentResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
        }
        #endregion My Choice Enrollment (T262) Completed

        #region ShipmentList
        /// <summary>
        /// Shipment list request. It selects by queryType, a date range given as strings, and a
        /// requestUpdateID, and limitReturnCount is always sent as a bool.
        /// </summary>
        public class PackageVisibilityRequest
        {
            [JsonProperty("role")] public string Role { get; set; }
            [JsonProperty("userID")] public string UserID { get; set; }
            [JsonProperty("deviceID")] public string DeviceID { get; set; }
            [JsonProperty("serialNumber")] public string SerialNumber { get; set; }
            [JsonProperty("modelNumber")] public string ModelNumber { get; set; }
            [JsonProperty("accessPointID")] public string AccessPointID { get; set; }
            [JsonProperty("password")] public string Password { get; set; }
            [JsonProperty("rmsCountry")] public string RmsCountry { get; set; }
            [JsonProperty("locale")] public string Locale { get; set; }
            [JsonProperty("privateAccessPointID")] public int PrivateAccessPointID { get; set; }
            [JsonProperty("queryType")] public string QueryType { get; set; }
            [JsonProperty("startDate")] public string StartDate { get; set; }
            [JsonProperty("endDate")] public string EndDate { get; set; }
            [JsonProperty("requestUpdateID")] public string RequestUpdateID { get; set; }
            [JsonProperty("limitReturnCount")] public bool LimitReturnCount { get; set; }
            [JsonProperty("consolidatedTypeCodes")] public string ConsolidatedTypeCodes { get; set; }
        }
        /// <summary>
        /// Envelope for the shipment list call. It derives from BaseResponse.
        /// </summary>
        public class PackageVisibilityResponse : BaseResponse
        {
            [JsonProperty("transactionReference")]
            public TransactionReference TransactionReference { get; set; }

            [JsonProperty("response")]
            public PackageVisibilityResponseData Response { get; set; }
        }

        /// <summary>
        /// Shipment list result. It holds the rows, a total count, a more-available flag and a
        /// requestUpdateID whose key matches the request's.
        /// </summary>
        public class PackageVisibilityResponseData
        {
            [JsonProperty("currentLocalDateTime")]
            public string CurrentLocalDateTime { get; set; }
            [JsonProperty("privateAccessPointID")]
            public int PrivateAccessPointID { get; set; }
            [JsonProperty("packageVisibility")]
            public List<PackageDetails> PackageDetailsList { get; set; }
            /// <summary>
            /// An int sent by the service. Nothing here checks it against PackageDetailsList.Count,
            /// so with areMorePackagesAvailable true it can exceed the rows returned.
            /// </summary>
            [JsonProperty("totalNumberOfPackages")]
            public int TotalNumberOfPackages { get; set; }
            [JsonProperty("areMorePackagesAvailable")]
            public bool AreMorePackagesAvailable { get; set; }
            [JsonProperty("requestUpdateID")]
            public string RequestUpdateID { get; set; }
        }

        #endregion ShipmentList
    }
}
