/*
 * Holds a user's shipping preferences as one flat set of settable properties. They cover defaults
 * for services, packages, payment, references, pickup, notifications, import handling and shipping
 * history display. Nearly all values are strings, so indicators and numbers pass through as
 * received text with no parsing or checking. Three list properties read JSON through
 * JsonWebServiceResponseConvert and carry XML attributes that fix how their repeated elements are
 * laid out. The other properties take their XML and JSON names from the property names. Nested
 * address types are object references that stay null when their element is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ShippingPreferencesType
    {

        public string AESDisplayPageIndicator { get; set; }

        public string AlwaysAddToAddressBookIndicator { get; set; }

        public string ContainerType { get; set; }

        /// <summary>
        /// XmlElement with a name on a list makes each package a sibling CustomPackageLibrary
        /// element directly inside this type, with no wrapping element. For example, a list of two
        /// packages appears as two such elements in a row.
        /// </summary>
        [XmlElement("CustomPackageLibrary")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<CustomPackageType>))]
        public List<CustomPackageType> CustomPackageLibrary { get; set; }

        public string CurrencyPreference { get; set; }

        public string DefaultCarbonNeutralIndicator { get; set; }

        public string DefaultPackageService { get; set; }

        public string DefaultPaymentAccountNumber { get; set; }

        public string DefaultReturnAccessorial { get; set; }

        public string DefaultCustomPackageTypeNameForReturn { get; set; }

        public string DefaultReturnPkgType { get; set; }

        public string DefaultCustomPackageTypeNameForShipping { get; set; }

        public string DefaultPkgType { get; set; }

        public string DefaultService { get; set; }

        public string DefaultServiceOnReturn { get; set; }

        public string DefaultShippingAccountNumber { get; set; }

        public string DetailAddrValRequiredIndicator { get; set; }

        public string DisplayPreviewShipmentPageIndicator { get; set; }

        public string EmailMessage { get; set; }

        public string EmailSubject { get; set; }

        public string EncodeForwardReference1Indicator { get; set; }

        public string EncodeReturnReference1Indicator { get; set; }

        public string ExchangeLabel { get; set; }

        public string FailureEmail { get; set; }

        public string FilerIDNumber { get; set; }

        public string FilerIDType { get; set; }

        public string FilerStatus { get; set; }

        public string ImportLabelMethod { get; set; }

        public string ImportMerchandiseDescription { get; set; }

        public string DefaultCustomPackageTypeNameForImport { get; set; }

        public string ImportPackaging { get; set; }

        public string ImportReference1BarcodeIndicator { get; set; }

        public string ImportReference1RequiredIndicator { get; set; }

        public string ImportReference1Value { get; set; }

        /// <summary>
        /// This property is named ImportReferenceType here, whereas
        /// DALSALORImportControlProfilePreferencesType names the matching value
        /// ImportReference1Type. Element names follow the property names, so the two types do not
        /// share that element name.
        /// </summary>
        public string ImportReferenceType { get; set; }

        public string ImportServiceType { get; set; }

        public string MerchandiseDescription { get; set; }

        public string NotifyIntlDocumentRequiredIndicator { get; set; }

        public string PaymentMethodForDutiesTaxes { get; set; }

        public string PaymentMethodForTransportation { get; set; }

        public string PickupDaysInHistory { get; set; }

        public string PickupDefaultAccountNumber { get; set; }

        public string PickupDefaultFloor { get; set; }

        public string PickupDefaultPickupLocation { get; set; }

        public string PickupDefaultSpecialInstructions { get; set; }

        public string PickupEmailAddress1 { get; set; }

        public string PickupEmailAddress2 { get; set; }

        public string PickupEmailMessage { get; set; }

        public string PickupEmailNotificationAddress { get; set; }

        public string PickupStartPage { get; set; }

        public string PickupTimeEnd { get; set; }

        public string PickupTimeStart { get; set; }

        public string PickupUseMyProfileIndicator { get; set; }

        /// <summary>
        /// The pickup address is held as its own nested type rather than as an AddressType, unlike
        /// the profile and ship-from addresses below.
        /// </summary>
        public PickupPreferenceAddressType PreferredPickupAddress { get; set; }

        public string PreferredReturnToAddressKey { get; set; }

        /// <summary>
        /// This identifier string sits alongside the full PreferredShipFromAddress object further
        /// down. They are separate properties, and nothing in this type keeps them consistent.
        /// </summary>
        public string PreferredShipFromAddressID { get; set; }

        public string PreferredShipperAddressKey { get; set; }

        public string PrintInstructionsOnLabel { get; set; }

        public string PrintLabelToThermalIndicator { get; set; }

        public string PrintReceiptIndicator { get; set; }

        public string PrintReceiptToThermalIndicator { get; set; }

        /// <summary>
        /// General profile address. It is a separate property from PreferredShipFromAddress, so
        /// setting one leaves the other untouched.
        /// </summary>
        public AddressType ProfileAddress { get; set; }

        public string PropagateReferenceNumberIndicator { get; set; }

        public string Reference1RequiredForReturnIndicator { get; set; }

        public string Reference1RequiredIndicator { get; set; }

        public string Reference1Type { get; set; }

        public string Reference1TypeForReturn { get; set; }

        public string Reference1Value { get; set; }

        public string Reference1ValueForReturn { get; set; }

        public string Reference2RequiredIndicator { get; set; }

        public string Reference2Type { get; set; }

        public string Reference2Value { get; set; }

        public AddressType PreferredShipFromAddress { get; set; }

        /// <summary>
        /// Same XML layout as CustomPackageLibrary: each notification preference is a repeated
        /// ShipNotificationPreferences element with no wrapper. JSON goes through the same
        /// converter with this item type.
        /// </summary>
        [XmlElement("ShipNotificationPreferences")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipNotificationPreferencesType>))]
        public List<ShipNotificationPreferencesType> ShipNotificationPreferences { get; set; }

        public string ShipperPaidDeclaredValueIndicator { get; set; }

        public string ShippingHistoryCustomizedIndicator { get; set; }

        /// <summary>
        /// Unlike the two lists above, XmlArrayItem keeps a ShippingHistoryHeader wrapper element
        /// and writes each column name inside it as a ShippingHistoryHeaderEntry. With IsNullable
        /// false, null entries are not written as nil elements.
        /// </summary>
        [XmlArrayItem("ShippingHistoryHeaderEntry", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> ShippingHistoryHeader { get; set; }

        public string ShippingHistoryRange { get; set; }

        public string ShippingHistorySortColumn { get; set; }

        public string ShippingHistorySortOrder { get; set; }

        public string SplitDutiesVATIndicator { get; set; }

        public string StoreInDALSALORAddressBookIndicator { get; set; }

        public string ThirdPartyAccountNumber { get; set; }

        public string ThirdPartyCountry { get; set; }

        public string ThirdPartyPostalCode { get; set; }

        public string UseScaleIndicator { get; set; }

        /// <summary>
        /// Underscored names are used as written for the XML and default JSON element names, so
        /// renaming a property changes its name on the wire.
        /// </summary>
        public string WWEF_DropOffAtOriginFacility { get; set; }

        public string WWEF_HoldForPickupAtDestination { get; set; }
    }

}
