/*
 * Carries the same shipment data as Shipment, except that each repeated member is a fixed-length
 * array. Those arrays have only an XmlElement attribute and no JSON converter. This class also
 * lacks Shipment's ShipmentAddress list, its ICOD member and its address helpers. Every property
 * is a plain get/set pair over a field with no default, so each value starts null. Moving data to
 * or from Shipment means copying member by member, and each array has to be turned into a List or
 * back.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// C# forbids a member that has the same name as its enclosing class, which is why the
    /// shipment-type property here is called ShipmentType1.
    /// </summary>
    public class ShipmentType
    {
        
        private CodeDescriptionValueType inquiryNumberField;
        
        /// <summary>
        /// Holds the same RefShipmentType value that Shipment keeps under its property named
        /// ShipmentType.
        /// </summary>
        private RefShipmentType shipmentType1Field;
        
        private string candidateBookmarkField;
        
        private string shipperNumberField;
        
        private WeightType shipmentWeightField;
        
        private ServiceType serviceField;
        
        /// <summary>
        /// A null array writes no ReferenceNumber elements to XML. Each item writes one element
        /// with no wrapper around the group.
        /// </summary>
        private ShipmentReferenceNumberType[] referenceNumberField;
        
        private CommonCodeDescriptionType currentStatusField;
        
        /// <summary>
        /// PickupDate is the raw string that was received; it is not parsed or validated.
        /// </summary>
        private string pickupDateField;
        
        /// <summary>
        /// ServiceCenter is an array, not a list, so its length is fixed once assigned. To add a
        /// center, assign a new, larger array.
        /// </summary>
        private ServiceCenterType[] serviceCenterField;
        
        private DeliveryDateUnavailableType deliveryDateUnavailableField;
        
        private DeliveryDetailType[] deliveryDetailField;
        
        private VolumeType volumeField;
        
        /// <summary>
        /// BillToName is a plain string copied through unchanged.
        /// </summary>
        private string billToNameField;
        
        private NumberOfPackagingUnitType[] numberOfPackagingUnitField;
        
        private ServiceOptionType[] shipmentServiceOptionField;
        
        /// <summary>
        /// COD is the only COD member here; Shipment's separate ICOD value has no counterpart in
        /// this class.
        /// </summary>
        private CODType cODField;
        
        private DeclaredValueType declaredValueField;
        
        private string signedForByNameField;
        
        /// <summary>
        /// These are the same ShipmentActivityType objects that Shipment.Activity holds in a List.
        /// Building a List from this array, or calling ToArray on the list, copies the references,
        /// so both holders would point to the same activity objects.
        /// </summary>
        private ShipmentActivityType[] activityField;
        
        private OriginPortDetailType originPortDetailField;
        
        private DestinationPortDetailType destinationPortDetailField;
        
        private string descriptionOfGoodsField;
        
        /// <summary>
        /// CargoReady and Manifest use DateTimeType, whereas PickupDate is kept as a string.
        /// </summary>
        private DateTimeType cargoReadyField;
        
        private DateTimeType manifestField;
        
        private CarrierActivityInformationType[] carrierActivityInformationField;
        
        private DocumentType[] documentField;
        
        private string fileNumberField;
        
        private AppointmentType appointmentField;
        
        /// <summary>
        /// Package has no JSON converter here, unlike Shipment.Package, so any JSON handling of
        /// this array falls to the serializer's defaults.
        /// </summary>
        private PackageType[] packageField;
        
        private AdditionalCodeDescriptionValueType[] additionalAttributeField;
        
        /// <summary>
        /// BusinessDaysLeft is text, not a number. Callers parse it and must handle null.
        /// </summary>
        private string businessDaysLeftField;
        
        /// <summary>
        /// This flag is a string, not a bool; a null value means it was not set.
        /// </summary>
        private string isEndOfDayCommitTimeField;
        
        private string upgradeStatusField;
        
        /// <summary>
        /// DCOTypeRequested is kept as an unparsed string, exactly as in Shipment.
        /// </summary>
        private string dCOTypeRequestedField;
        
        private ServiceLevelType serviceLevelField;
        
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
        /// The attribute sets the XML element name to ShipmentType, so this property writes the
        /// same element that Shipment.ShipmentType writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ShipmentType")]
        public RefShipmentType ShipmentType1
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
        /// The getter returns the stored array itself, so changing its items changes this object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber")]
        public ShipmentReferenceNumberType[] ReferenceNumber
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
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCenter")]
        public ServiceCenterType[] ServiceCenter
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
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDetail")]
        public DeliveryDetailType[] DeliveryDetail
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
        
        [System.Xml.Serialization.XmlElementAttribute("NumberOfPackagingUnit")]
        public NumberOfPackagingUnitType[] NumberOfPackagingUnit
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
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentServiceOption")]
        public ServiceOptionType[] ShipmentServiceOption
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
        /// Activity writes one Activity element per array item, and none when the array is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Activity")]
        public ShipmentActivityType[] Activity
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
        
        [System.Xml.Serialization.XmlElementAttribute("CarrierActivityInformation")]
        public CarrierActivityInformationType[] CarrierActivityInformation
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
        
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public DocumentType[] Document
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
        
        [System.Xml.Serialization.XmlElementAttribute("Package")]
        public PackageType[] Package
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

        /// <summary>
        /// AdditionalAttribute writes one element per item with no wrapper, and nothing when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        public AdditionalCodeDescriptionValueType[] AdditionalAttribute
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
        
        /// <summary>
        /// ServiceLevel is a ServiceLevelType value, null until set.
        /// </summary>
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
    }
}
