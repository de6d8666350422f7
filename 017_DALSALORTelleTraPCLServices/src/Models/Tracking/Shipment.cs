/*
 * Models one tracked shipment as read from a tracking response. For JSON, each list member is read
 * through JsonWebServiceResponseConvert<T>; for XML, XmlElement writes each list as repeated
 * elements with no wrapper. Nearly every member is a plain get/set pair over a backing field, with
 * no checks and no defaults, so each value stays null until a deserializer or caller assigns it.
 * getAddressByType and GetAddressByType both search ShipmentAddress for the first entry whose
 * Type.Code equals a given code, and GetDeliveryAddress uses the second to turn the entry with
 * code "02" into a LocationInfo. Compared with ShipmentType, this class uses List<T> instead of
 * arrays and adds ShipmentAddress, ICOD and the address helpers.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    

    /// <summary>
    /// Every list field starts null, not empty, so code that walks Activity, Package, Document or
    /// the other lists must test for null first; only the ShipmentAddress helpers here do that test
    /// themselves.
    /// </summary>
    public class Shipment
    {

        private CodeDescriptionValueType inquiryNumberField;

        /// <summary>
        /// Backs the ShipmentType property, and the name matches ShipmentType's own backing field.
        /// The values are kept only here; neither class copies them to the other.
        /// </summary>
        private RefShipmentType shipmentType1Field;

        private string candidateBookmarkField;

        private string shipperNumberField;

        private List<ShipmentAddress> shipmentAddressField;

        private WeightType shipmentWeightField;

        private ServiceType serviceField;

        private List<ShipmentReferenceNumberType> referenceNumberField;

        private CommonCodeDescriptionType currentStatusField;

        /// <summary>
        /// The pickup date stays the raw string that was received. This class never parses or
        /// checks it, so its format is whatever the source sent.
        /// </summary>
        private string pickupDateField;

        private List<ServiceCenterType> serviceCenterField;

        private DeliveryDateUnavailableType deliveryDateUnavailableField;

        private List<DeliveryDetailType> deliveryDetailField;

        private VolumeType volumeField;
        
        private string billToNameField;

        private List<NumberOfPackagingUnitType> numberOfPackagingUnitField;

        private List<ServiceOptionType> shipmentServiceOptionField;

        private CODType cODField;

        private DeclaredValueType declaredValueField;

        private string signedForByNameField;

        private List<ShipmentActivityType> activityField;

        private OriginPortDetailType originPortDetailField;

        private DestinationPortDetailType destinationPortDetailField;

        private string descriptionOfGoodsField;

        private DateTimeType cargoReadyField;

        private DateTimeType manifestField;

        private List<CarrierActivityInformationType> carrierActivityInformationField;

        private List<DocumentType> documentField;

        private string fileNumberField;

        private AppointmentType appointmentField;

        private List<PackageType> packageField;

    private List<AdditionalCodeDescriptionValueType> additionalAttributeField;

        /// <summary>
        /// This is stored as text, not as a number. Callers that need a count must parse it and
        /// handle null or non-numeric values themselves.
        /// </summary>
        private string businessDaysLeftField;

        /// <summary>
        /// This flag is a string, not a bool, so callers compare the text themselves. A null value
        /// means the response left the flag unset.
        /// </summary>
        private string isEndOfDayCommitTimeField;

        private string upgradeStatusField;

        private string dCOTypeRequestedField;

        private ServiceLevelType serviceLevelField;

        /// <summary>
        /// Backs the ICOD property below. It is separate from cODField, and setting one does not
        /// affect the other.
        /// </summary>
        private ICOD iCOD;

        public CodeDescriptionValueType InquiryNumber
        {
            get
            {
                return this.inquiryNumberField;
            }
            set
            {
                this.inquiryNumberField = value;
            }
        }

        /// <summary>
        /// The attribute names the XML element ShipmentType. Here the property can use that name
        /// because the enclosing class is Shipment, whereas ShipmentType.ShipmentType1 needs the
        /// attribute to produce the same element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ShipmentType")]
        public RefShipmentType ShipmentType
        {
            get
            {
                return this.shipmentType1Field;
            }
            set
            {
                this.shipmentType1Field = value;
            }
        }

        public string CandidateBookmark
        {
            get
            {
                return this.candidateBookmarkField;
            }
            set
            {
                this.candidateBookmarkField = value;
            }
        }

        public string ShipperNumber
        {
            get
            {
                return this.shipperNumberField;
            }
            set
            {
                this.shipperNumberField = value;
            }
        }

        /// <summary>
        /// This is the list that getAddressByType, GetAddressByType and GetDeliveryAddress search.
        /// Replacing it or reordering it changes which entry those methods return when several
        /// entries share a type code.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentAddress>))]
        [System.Xml.Serialization.XmlElementAttribute("ShipmentAddress")]
        public List<ShipmentAddress> ShipmentAddress
        {
            get
            {
                return this.shipmentAddressField;
            }
            set
            {
                this.shipmentAddressField = value;
            }
        }

        public WeightType ShipmentWeight
        {
            get
            {
                return this.shipmentWeightField;
            }
            set
            {
                this.shipmentWeightField = value;
            }
        }

        public ServiceType Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        /// <summary>
        /// As with the other list members, a null list writes no ReferenceNumber elements to XML,
        /// while each item in the list writes one.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentReferenceNumberType>))]
        [XmlElement("ReferenceNumber")]
        public List<ShipmentReferenceNumberType> ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        public CommonCodeDescriptionType CurrentStatus
        {
            get
            {
                return this.currentStatusField;
            }
            set
            {
                this.currentStatusField = value;
            }
        }

        /// <summary>
        /// The getter returns the stored string exactly as it was set; it does no date conversion.
        /// </summary>
        public string PickupDate
        {
            get
            {
                return this.pickupDateField;
            }
            set
            {
                this.pickupDateField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<ServiceCenterType>))]
        [XmlElement("ServiceCenter")]
        public List<ServiceCenterType> ServiceCenter
        {
            get
            {
                return this.serviceCenterField;
            }
            set
            {
                this.serviceCenterField = value;
            }
        }

        public DeliveryDateUnavailableType DeliveryDateUnavailable
        {
            get
            {
                return this.deliveryDateUnavailableField;
            }
            set
            {
                this.deliveryDateUnavailableField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryDetailType>))]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDetail")]
        public List<DeliveryDetailType> DeliveryDetail
        {
            get
            {
                return this.deliveryDetailField;
            }
            set
            {
                this.deliveryDetailField = value;
            }
        }

        public VolumeType Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        public string BillToName
        {
            get
            {
                return this.billToNameField;
            }
            set
            {
                this.billToNameField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<NumberOfPackagingUnitType>))]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfPackagingUnit")]
        public List<NumberOfPackagingUnitType> NumberOfPackagingUnit
        {
            get
            {
                return this.numberOfPackagingUnitField;
            }
            set
            {
                this.numberOfPackagingUnitField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<ServiceOptionType>))]
        [System.Xml.Serialization.XmlElementAttribute("ShipmentServiceOption")]
        public List<ServiceOptionType> ShipmentServiceOption
        {
            get
            {
                return this.shipmentServiceOptionField;
            }
            set
            {
                this.shipmentServiceOptionField = value;
            }
        }

        /// <summary>
        /// This is one of two COD-related members; ICOD at the end of the class is a separate value
        /// with its own JSON name.
        /// </summary>
        public CODType COD
        {
            get
            {
                return this.cODField;
            }
            set
            {
                this.cODField = value;
            }
        }

        public DeclaredValueType DeclaredValue
        {
            get
            {
                return this.declaredValueField;
            }
            set
            {
                this.declaredValueField = value;
            }
        }

        public string SignedForByName
        {
            get
            {
                return this.signedForByNameField;
            }
            set
            {
                this.signedForByNameField = value;
            }
        }

        /// <summary>
        /// Activity entries come back in the order the deserializer filled the list. Nothing in
        /// this class sorts them by Date or Time.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentActivityType>))]
        [System.Xml.Serialization.XmlElementAttribute("Activity")]
        public List<ShipmentActivityType> Activity
        {
            get
            {
                return this.activityField;
            }
            set
            {
                this.activityField = value;
            }
        }

        public OriginPortDetailType OriginPortDetail
        {
            get
            {
                return this.originPortDetailField;
            }
            set
            {
                this.originPortDetailField = value;
            }
        }

        public DestinationPortDetailType DestinationPortDetail
        {
            get
            {
                return this.destinationPortDetailField;
            }
            set
            {
                this.destinationPortDetailField = value;
            }
        }

        public string DescriptionOfGoods
        {
            get
            {
                return this.descriptionOfGoodsField;
            }
            set
            {
                this.descriptionOfGoodsField = value;
            }
        }

        /// <summary>
        /// CargoReady and Manifest use the structured DateTimeType, unlike PickupDate, which is a
        /// plain string.
        /// </summary>
        public DateTimeType CargoReady
        {
            get
            {
                return this.cargoReadyField;
            }
            set
            {
                this.cargoReadyField = value;
            }
        }

        public DateTimeType Manifest
        {
            get
            {
                return this.manifestField;
            }
            set
            {
                this.manifestField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<CarrierActivityInformationType>))]
        [System.Xml.Serialization.XmlElementAttribute("CarrierActivityInformation")]
        public List<CarrierActivityInformationType> CarrierActivityInformation
        {
            get
            {
                return this.carrierActivityInformationField;
            }
            set
            {
                this.carrierActivityInformationField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<DocumentType>))]
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public List<DocumentType> Document
        {
            get
            {
                return this.documentField;
            }
            set
            {
                this.documentField = value;
            }
        }

        public string FileNumber
        {
            get
            {
                return this.fileNumberField;
            }
            set
            {
                this.fileNumberField = value;
            }
        }

        public AppointmentType Appointment
        {
            get
            {
                return this.appointmentField;
            }
            set
            {
                this.appointmentField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<PackageType>))]
        [System.Xml.Serialization.XmlElementAttribute("Package")]
        public List<PackageType> Package
        {
            get
            {
                return this.packageField;
            }
            set
            {
                this.packageField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<AdditionalCodeDescriptionValueType>))]
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        public List<AdditionalCodeDescriptionValueType> AdditionalAttribute
        {
            get
            {
                return this.additionalAttributeField;
            }
            set
            {
                this.additionalAttributeField = value;
            }
        }

        public string BusinessDaysLeft
        {
            get
            {
                return this.businessDaysLeftField;
            }
            set
            {
                this.businessDaysLeftField = value;
            }
        }

        public string IsEndOfDayCommitTime
        {
            get
            {
                return this.isEndOfDayCommitTimeField;
            }
            set
            {
                this.isEndOfDayCommitTimeField = value;
            }
        }

        public string UpgradeStatus
        {
            get
            {
                return this.upgradeStatusField;
            }
            set
            {
                this.upgradeStatusField = value;
            }
        }

        public string DCOTypeRequested
        {
            get
            {
                return this.dCOTypeRequestedField;
            }
            set
            {
                this.dCOTypeRequestedField = value;
            }
        }

        public ServiceLevelType ServiceLevel
        {
            get
            {
                return this.serviceLevelField;
            }
            set
            {
                this.serviceLevelField = value;
            }
        }

        /// <summary>
        /// Walks shipmentAddressField by index and returns the first non-null entry whose Type and
        /// Type.Code are non-null and whose code equals type under string.Equals, an ordinal,
        /// case-sensitive match. It returns null when the list is null or empty, when nothing
        /// matches, or when type is null, because Equals(null) is false. Example: for entries with
        /// codes "01", "02", "02" and type "02", the loop stops at index 1 and returns that entry.
        /// </summary>
        public ShipmentAddress getAddressByType(String type)
        {
            ShipmentAddress src = null;
            if (this.shipmentAddressField != null)
            {
                for (int i = 0; this.shipmentAddressField.Count > i; i++)
                {
                    ShipmentAddress adr = this.shipmentAddressField[i];
                    // A null entry in the list is skipped and does not stop the loop.
                    if (adr != null)
                    {
                        // The null checks run left to right and short-circuit, so Type.Code is
                        // read only when Type exists and Equals is called only on a non-null code;
                        // the loop never throws on partial entries.
                        if (adr.Type != null && adr.Type.Code != null && adr.Type.Code.Equals(type))
                        {
                            src = adr;
                            // Breaking at the first hit means that when two entries share a code,
                            // the later one is never returned.
                            break;
                        }
                    }
                }
            }
            return src;
        }

        /// <summary>
        /// Gives the same result as getAddressByType, but through List.Find on the ShipmentAddress
        /// property. The ?. operator returns null when the list is null, and Find returns null when
        /// no entry matches. C# treats the two names as separate methods because they differ in
        /// case, and GetDeliveryAddress calls this one.
        /// </summary>
        public ShipmentAddress GetAddressByType(String type)
        {
            return this.ShipmentAddress?.Find(x => x != null && x.Type != null && x.Type.Code != null && x.Type.Code.Equals(type));
        }

        /// <summary>
        /// Returns null when there is no entry with code "02" or when that entry's Address is null.
        /// Otherwise it builds a new LocationInfo from that address.
        /// </summary>
        public LocationInfo GetDeliveryAddress()
        {
            ShipmentAddress sAddress = GetAddressByType("02");
            LocationInfo deliveryLocationInfo = null;
            if (sAddress != null && sAddress.Address != null)
            {
                deliveryLocationInfo = new LocationInfo();
                // Only AddressLine[0] is copied, so a second or third line of the address is
                // dropped. The Add call requires new LocationInfo() to provide a non-null
                // AddressLine collection.
                if (sAddress.Address.AddressLine != null && sAddress.Address.AddressLine.Count > 0)
                {
                    deliveryLocationInfo.AddressLine.Add(sAddress.Address.AddressLine[0]);
                }
                // City is trimmed, so "  Lyon " becomes "Lyon". The ?. operator keeps a null city
                // as null instead of throwing.
                deliveryLocationInfo.City = sAddress.Address.City?.Trim();
                // State or province, postal code and country code are copied exactly as received,
                // without trimming. StateProvinceCode feeds the differently named StateOrProvince.
                deliveryLocationInfo.StateOrProvince = sAddress.Address.StateProvinceCode;
                deliveryLocationInfo.PostalCode = sAddress.Address.PostalCode;
                deliveryLocationInfo.CountryCode = sAddress.Address.CountryCode;
            }
            return deliveryLocationInfo;
        }

        /// <summary>
        /// JsonProperty fixes the JSON name to "ICOD" whatever naming settings the serializer uses.
        /// There is no XML attribute, so XML output uses the property name.
        /// </summary>
        [JsonProperty("ICOD")]
        public ICOD ICOD
        {
            get
            {
                return this.iCOD;
            }
            set
            {
                this.iCOD = value;
            }
        }
    }
}
