/*
 * Models one shipment for the delivery planner, plus a ShipmentType container that holds a list of
 * them for XML and JSON reading. Shipment derives from ModelBase. Five of its properties call the
 * inherited OnPropertyChanged when set: WatchlistIcon, IsHidePackage, TrackingNumber,
 * TrackingNumberDescription and IsTrackingNumberNickNameLayoutVisible. The rest are plain stored
 * values that raise no notification. Nearly all other data, including dates, times, counts, fees
 * and yes/no indicators, is kept as strings exactly as assigned, and nothing here parses or
 * cross-checks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    [Serializable]
    [DesignerCategory("code")]
    public class Shipment : ModelBase
    {
        /// <summary>
        /// ShipmentType is a string here. The class of the same name further down is a different
        /// thing, the list container.
        /// </summary>
        private string shipmentTypeField;
        /// <summary>
        /// Starts as this icon name rather than null, so a new shipment already has a value; within
        /// the class only the WatchlistIcon setter changes it.
        /// </summary>
        private string _watchlistIcon = "card_watchlist_outlined";

        private string trackingNumberField;

        private string trackingNumberDescriptionField;

        private string leadTrackingNumberField;

        private CodeDescriptionType1 statusField;

        private CodeDescriptionType1 exceptionField;

        private CodeDescriptionType1 leaveAtField;

        /// <summary>
        /// The package count is text, not a number, so callers must parse it before doing
        /// arithmetic. An empty or missing value stays empty or null here.
        /// </summary>
        private string packageQuantityField;

        private string lastActivityScanDateandTimeField;

        private Address shipFromAddressField;

        private Address shipToAddressField;

        private COD cODInfoField;

        private DCO dCOInfoField;

        private VacationDatesType vacationInfoField;

        private string labelDeliveryTypeField;

        private string infoNoticeEligibleIndicatorField;

        private string authorizeShipmentReleaseEligibleIndicatorField;

        private string cancelShipmentReleaseEligibleIndicatorField;

        private string dCORequestEligibleIndicatorField;

        private string dCOChangeEligibleIndicatorField;

        private string deliveryAlertEligibleIndicatorField;

        private string deliveryInstructionsAddEligibleIndicatorField;

        private string deliveryInstructionChangeEligibleIndicatorField;

        private string commitTimeDisplayEligibleIndicatorField;

        private string eDWTimeDisplayEligibleIndicatorField;

        private string cDWTimeDisplayEligibleIndicatorField;

        private string cDWSelectEligibleIndicatorField;

        private string cDWChangeEligibleIndicatorField;

        private string leaveWithNeighborIndicatorField;

        private string adultSignatureRequiredIndicatorField;

        private string signatureRequiredIndicatorField;

        private string shipmentReleaseIndicatorField;

        private string shipmentReleaseAuthorizeIndicatorField;

        private string surepostBasicIndicatorField;

        private string driverReleaseEligibleIndicatorField;

        private string driverReleaseExistsIndicatorField;

        private string securityCodeEligibleIndicatorField;

        private string securityCodeExistsIndicatorField;

        private string labelDeliveryIndicatorField;

        private string eDNEligibleIndicatorField;

        private string eDNExistsIndicatorField;

        private string dCOPendingIndicatorField;

        private string scheduledDeliveryDateField;

        private string rescheduledDeliveryDateField;

        private string scheduleDeliveryTimeField;

        private string rescheduledDeliveryTimeField;

        private string commitTimeField;

        private TimeType eDWTimeField;

        private TimeType cDWTimeField;

        private string deliveryDateField;

        private string pickupDateField;

        private string dalsalorBasicIndicatorField;

        private string physicalScanReceivedIndicatorField;

        private string deliveryInstructionsCancelledCodeField;

        private CodeDescriptionType1 serviceTypeField;

        private CodeDescriptionType1 exceptionStatusField;

        private CodeDescriptionType1 exceptionResolutionField;

        private string authorizeShipmentReleaseWaivedIndicatorField;

        private string deliveryTimeEndOfDayIndicatorField;

        private string d2RIndicatorField;

        private string r2RIndicatorField;

        private string dDOIndicatorField;

        private string ePRAIndicatorField;

        private string estimatedSDDIndicatorField;

        private string surepostFeeField;

        /// <summary>
        /// Written with its full namespace because the PromotionContent namespace is not imported
        /// above.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.PromotionContent.ShipperPromotion promotion;

        private string shipperAccountNumberField;

        private string policyReturnByDateField;

        private string appUrlField;

        private string returnTrackingNumberField;

        private string forwardTrackingNumberField;

        private string DeliveryDateAtRiskIndicatorField;

        /// <summary>
        /// Backs DcoEligibilityIndicator; the field keeps the DCO casing that the property name
        /// drops.
        /// </summary>
        private string dCOEligibilityIndicatorField;

        private string primaryEnrollmentMatchField;

        private string packageMatchField;

        private string fmdUrl;

        private bool isHidePackage;

        public string ShipmentType
        {
            get => shipmentTypeField;
            set => shipmentTypeField = value;
        }

        /// <summary>
        /// Compares with the current text first, so assigning the same icon name raises no
        /// notification. For example, setting the initial icon name on a new shipment changes
        /// nothing.
        /// </summary>
        public string WatchlistIcon
        {
            get { return _watchlistIcon; }
            set
            {
                if (value != _watchlistIcon)
                {
                    _watchlistIcon = value;
                    OnPropertyChanged("WatchlistIcon");
                }
            }
        }

        /// <summary>
        /// Unlike WatchlistIcon, this setter does not compare first, so every assignment calls
        /// OnPropertyChanged, even when true is set over true.
        /// </summary>
        public bool IsHidePackage
        {
            get => isHidePackage;
            set
            {
                isHidePackage = value;
                OnPropertyChanged("IsHidePackage");
            }
        }

        /// <summary>
        /// Notifies on every assignment, including the same number again; most other service fields
        /// of this class do not notify at all.
        /// </summary>
        public string TrackingNumber
        {
            get { return trackingNumberField; }
            set
            {
                trackingNumberField = value;
                OnPropertyChanged("TrackingNumber");
            }
        }

        /// <summary>
        /// Notifies unconditionally, the same as TrackingNumber.
        /// </summary>
        public string TrackingNumberDescription
        {
            get { return trackingNumberDescriptionField; }
            set
            {
                trackingNumberDescriptionField = value;
                OnPropertyChanged("TrackingNumberDescription");
            }
        }

        /// <summary>
        /// Stored apart from TrackingNumber and, unlike it, raises no notification when set.
        /// </summary>
        public string LeadTrackingNumber
        {
            get => leadTrackingNumberField;
            set => leadTrackingNumberField = value;
        }

        /// <summary>
        /// Explicitly false at first. Its property notifies only when the value actually flips, as
        /// WatchlistIcon does.
        /// </summary>
        private bool _isTrackingNumberNickNameLayoutVisible = false;

        public bool IsTrackingNumberNickNameLayoutVisible
        {
            get { return _isTrackingNumberNickNameLayoutVisible; }
            set
            {
                if (value != _isTrackingNumberNickNameLayoutVisible)
                {
                    _isTrackingNumberNickNameLayoutVisible = value;
                    OnPropertyChanged("IsTrackingNumberNickNameLayoutVisible");
                }
            }
        }

        /// <summary>
        /// Status, exception and leave-at details are CodeDescriptionType1 code and description
        /// pairs. They are replaced as whole objects and raise no change notification.
        /// </summary>
        public CodeDescriptionType1 Status
        {
            get => statusField;
            set => statusField = value;
        }

        public CodeDescriptionType1 Exception
        {
            get => exceptionField;
            set => exceptionField = value;
        }

        public CodeDescriptionType1 LeaveAt
        {
            get => leaveAtField;
            set => leaveAtField = value;
        }

        public string PackageQuantity
        {
            get => packageQuantityField;
            set => packageQuantityField = value;
        }

        /// <summary>
        /// The date and time share one string, so splitting or parsing it is left to callers.
        /// </summary>
        public string LastActivityScanDateandTime
        {
            get => lastActivityScanDateandTimeField;
            set => lastActivityScanDateandTimeField = value;
        }

        /// <summary>
        /// The ship-from and ship-to addresses use an Address type rather than AddressType, and
        /// this class offers no conversion of them to LocationInfo.
        /// </summary>
        public Address ShipFromAddress
        {
            get => shipFromAddressField;
            set => shipFromAddressField = value;
        }

        public Address ShipToAddress
        {
            get => shipToAddressField;
            set => shipToAddressField = value;
        }

        /// <summary>
        /// These are auto-properties. Assigning them raises no notification, so anything that must
        /// react to a change has to be told separately.
        /// </summary>
        public string ShipToAddressDescription { get; set; }
        public string EnrollmentNumber { get; set; }
        public string EnrollmentDescription { get; set; }

        /// <summary>
        /// COD, DCO and vacation details are nested objects that stay null until assigned, so check
        /// them before reading their members.
        /// </summary>
        public COD CODInfo
        {
            get => cODInfoField;
            set => cODInfoField = value;
        }

        public DCO DCOInfo
        {
            get => dCOInfoField;
            set => dCOInfoField = value;
        }

        public VacationDatesType VacationInfo
        {
            get => vacationInfoField;
            set => vacationInfoField = value;
        }

        /// <summary>
        /// This string sits beside a separate LabelDeliveryIndicator, and nothing here keeps the
        /// two consistent.
        /// </summary>
        public string LabelDeliveryType
        {
            get => labelDeliveryTypeField;
            set => labelDeliveryTypeField = value;
        }

        /// <summary>
        /// The eligibility flags start here. Each is a string kept exactly as assigned, so compare
        /// it against the service's values rather than treating it as a boolean.
        /// </summary>
        public string InfoNoticeEligibleIndicator
        {
            get => infoNoticeEligibleIndicatorField;
            set => infoNoticeEligibleIndicatorField = value;
        }

        public string AuthorizeShipmentReleaseEligibleIndicator
        {
            get => authorizeShipmentReleaseEligibleIndicatorField;
            set => authorizeShipmentReleaseEligibleIndicatorField = value;
        }

        public string CancelShipmentReleaseEligibleIndicator
        {
            get => cancelShipmentReleaseEligibleIndicatorField;
            set => cancelShipmentReleaseEligibleIndicatorField = value;
        }

        public string DCORequestEligibleIndicator
        {
            get => dCORequestEligibleIndicatorField;
            set => dCORequestEligibleIndicatorField = value;
        }

        public string DCOChangeEligibleIndicator
        {
            get => dCOChangeEligibleIndicatorField;
            set => dCOChangeEligibleIndicatorField = value;
        }

        public string DeliveryAlertEligibleIndicator
        {
            get => deliveryAlertEligibleIndicatorField;
            set => deliveryAlertEligibleIndicatorField = value;
        }

        public string DeliveryInstructionsAddEligibleIndicator
        {
            get => deliveryInstructionsAddEligibleIndicatorField;
            set => deliveryInstructionsAddEligibleIndicatorField = value;
        }

        public string DeliveryInstructionChangeEligibleIndicator
        {
            get => deliveryInstructionChangeEligibleIndicatorField;
            set => deliveryInstructionChangeEligibleIndicatorField = value;
        }

        public string CommitTimeDisplayEligibleIndicator
        {
            get => commitTimeDisplayEligibleIndicatorField;
            set => commitTimeDisplayEligibleIndicatorField = value;
        }

        public string EDWTimeDisplayEligibleIndicator
        {
            get => eDWTimeDisplayEligibleIndicatorField;
            set => eDWTimeDisplayEligibleIndicatorField = value;
        }

        public string CDWTimeDisplayEligibleIndicator
        {
            get => cDWTimeDisplayEligibleIndicatorField;
            set => cDWTimeDisplayEligibleIndicatorField = value;
        }

        public string CDWSelectEligibleIndicator
        {
            get => cDWSelectEligibleIndicatorField;
            set => cDWSelectEligibleIndicatorField = value;
        }

        public string CDWChangeEligibleIndicator
        {
            get => cDWChangeEligibleIndicatorField;
            set => cDWChangeEligibleIndicatorField = value;
        }

        public string LeaveWithNeighborIndicator
        {
            get => leaveWithNeighborIndicatorField;
            set => leaveWithNeighborIndicatorField = value;
        }

        public string AdultSignatureRequiredIndicator
        {
            get => adultSignatureRequiredIndicatorField;
            set => adultSignatureRequiredIndicatorField = value;
        }

        public string SignatureRequiredIndicator
        {
            get => signatureRequiredIndicatorField;
            set => signatureRequiredIndicatorField = value;
        }

        public string ShipmentReleaseIndicator
        {
            get => shipmentReleaseIndicatorField;
            set => shipmentReleaseIndicatorField = value;
        }

        public string ShipmentReleaseAuthorizeIndicator
        {
            get => shipmentReleaseAuthorizeIndicatorField;
            set => shipmentReleaseAuthorizeIndicatorField = value;
        }

        public string SurepostBasicIndicator
        {
            get => surepostBasicIndicatorField;
            set => surepostBasicIndicatorField = value;
        }

        /// <summary>
        /// Driver release and security code each come as an eligible flag and an exists flag. These
        /// are separate strings, so one can be set without the other.
        /// </summary>
        public string DriverReleaseEligibleIndicator
        {
            get => driverReleaseEligibleIndicatorField;
            set => driverReleaseEligibleIndicatorField = value;
        }

        public string DriverReleaseExistsIndicator
        {
            get => driverReleaseExistsIndicatorField;
            set => driverReleaseExistsIndicatorField = value;
        }

        public string SecurityCodeEligibleIndicator
        {
            get => securityCodeEligibleIndicatorField;
            set => securityCodeEligibleIndicatorField = value;
        }

        public string SecurityCodeExistsIndicator
        {
            get => securityCodeExistsIndicatorField;
            set => securityCodeExistsIndicatorField = value;
        }

        public string LabelDeliveryIndicator
        {
            get => labelDeliveryIndicatorField;
            set => labelDeliveryIndicatorField = value;
        }

        /// <summary>
        /// EDN likewise has separate eligible and exists strings, with no rule here linking them.
        /// </summary>
        public string EDNEligibleIndicator
        {
            get => eDNEligibleIndicatorField;
            set => eDNEligibleIndicatorField = value;
        }

        public string EDNExistsIndicator
        {
            get => eDNExistsIndicatorField;
            set => eDNExistsIndicatorField = value;
        }

        public string DCOPendingIndicator
        {
            get => dCOPendingIndicatorField;
            set => dCOPendingIndicatorField = value;
        }

        /// <summary>
        /// Scheduled and rescheduled dates and times are separate strings kept in whatever format
        /// they arrive in. This class does not decide which one applies.
        /// </summary>
        public string ScheduledDeliveryDate
        {
            get => scheduledDeliveryDateField;
            set => scheduledDeliveryDateField = value;
        }

        public string RescheduledDeliveryDate
        {
            get => rescheduledDeliveryDateField;
            set => rescheduledDeliveryDateField = value;
        }

        public string ScheduleDeliveryTime
        {
            get => scheduleDeliveryTimeField;
            set => scheduleDeliveryTimeField = value;
        }

        public string RescheduledDeliveryTime
        {
            get => rescheduledDeliveryTimeField;
            set => rescheduledDeliveryTimeField = value;
        }

        /// <summary>
        /// The commit time is a single string, unlike the EDW and CDW windows, which are start and
        /// end pairs.
        /// </summary>
        public string CommitTime
        {
            get => commitTimeField;
            set => commitTimeField = value;
        }

        /// <summary>
        /// EDW and CDW windows are TimeType pairs whose start and end are also unparsed strings.
        /// </summary>
        public TimeType EDWTime
        {
            get => eDWTimeField;
            set => eDWTimeField = value;
        }

        public TimeType CDWTime
        {
            get => cDWTimeField;
            set => cDWTimeField = value;
        }

        /// <summary>
        /// Delivery and pickup dates are strings too. Comparing them as text orders them correctly
        /// only if their format sorts that way.
        /// </summary>
        public string DeliveryDate
        {
            get => deliveryDateField;
            set => deliveryDateField = value;
        }

        public string PickupDate
        {
            get => pickupDateField;
            set => pickupDateField = value;
        }

        public string DalsalorBasicIndicator
        {
            get => dalsalorBasicIndicatorField;
            set => dalsalorBasicIndicatorField = value;
        }

        /// <summary>
        /// Kept as a string like the other indicators; no member of this class reads it to change
        /// another.
        /// </summary>
        public string PhysicalScanReceivedIndicator
        {
            get => physicalScanReceivedIndicatorField;
            set => physicalScanReceivedIndicatorField = value;
        }

        public string DeliveryInstructionsCancelledCode
        {
            get => deliveryInstructionsCancelledCodeField;
            set => deliveryInstructionsCancelledCodeField = value;
        }

        /// <summary>
        /// Service type, exception status and exception resolution are further CodeDescriptionType1
        /// pairs, null until set.
        /// </summary>
        public CodeDescriptionType1 ServiceType
        {
            get => serviceTypeField;
            set => serviceTypeField = value;
        }

        public CodeDescriptionType1 ExceptionStatus
        {
            get => exceptionStatusField;
            set => exceptionStatusField = value;
        }

        public CodeDescriptionType1 ExceptionResolution
        {
            get => exceptionResolutionField;
            set => exceptionResolutionField = value;
        }

        public string AuthorizeShipmentReleaseWaivedIndicator
        {
            get => authorizeShipmentReleaseWaivedIndicatorField;
            set => authorizeShipmentReleaseWaivedIndicatorField = value;
        }

        /// <summary>
        /// Stored as text and not combined with the delivery times above; any end-of-day handling
        /// must read it separately.
        /// </summary>
        public string DeliveryTimeEndOfDayIndicator
        {
            get => deliveryTimeEndOfDayIndicatorField;
            set => deliveryTimeEndOfDayIndicatorField = value;
        }

        /// <summary>
        /// The D2R, R2R, DDO and EPRA flags are opaque strings passed through unchanged.
        /// </summary>
        public string D2RIndicator
        {
            get => d2RIndicatorField;
            set => d2RIndicatorField = value;
        }

        public string R2RIndicator
        {
            get => r2RIndicatorField;
            set => r2RIndicatorField = value;
        }

        public string DDOIndicator
        {
            get => dDOIndicatorField;
            set => dDOIndicatorField = value;
        }

        public string EPRAIndicator
        {
            get => ePRAIndicatorField;
            set => ePRAIndicatorField = value;
        }

        public string EstimatedSDDIndicator
        {
            get => estimatedSDDIndicatorField;
            set => estimatedSDDIndicatorField = value;
        }

        /// <summary>
        /// The fee is text, so any amount formatting or currency in it is kept as given.
        /// </summary>
        public string SurepostFee
        {
            get => surepostFeeField;
            set => surepostFeeField = value;
        }

        public DALSALOR.TelleTra.PCL.Services.Models.PromotionContent.ShipperPromotion Promotion
        {
            get => promotion;
            set => promotion = value;
        }

        /// <summary>
        /// A plain string kept apart from any account objects.
        /// </summary>
        public string ShipperAccountNumber
        {
            get => shipperAccountNumberField;
            set => shipperAccountNumberField = value;
        }

        /// <summary>
        /// A date kept as text, like the other dates.
        /// </summary>
        public string PolicyReturnByDate
        {
            get => policyReturnByDateField;
            set => policyReturnByDateField = value;
        }

        /// <summary>
        /// AppUrl and FmdUrl are stored strings, and nothing here checks that they are well-formed
        /// links.
        /// </summary>
        public string AppUrl
        {
            get => appUrlField;
            set => appUrlField = value;
        }

        /// <summary>
        /// Return and forward tracking numbers are plain strings, independent of TrackingNumber and
        /// its notification.
        /// </summary>
        public string ReturnTrackingNumber
        {
            get => returnTrackingNumberField;
            set => returnTrackingNumberField = value;
        }

        public string ForwardTrackingNumber
        {
            get => forwardTrackingNumberField;
            set => forwardTrackingNumberField = value;
        }

        /// <summary>
        /// Stored as text; nothing here sets it from the delivery dates.
        /// </summary>
        public string DeliveryDateAtRiskIndicator
        {
            get => DeliveryDateAtRiskIndicatorField;
            set => DeliveryDateAtRiskIndicatorField = value;
        }

        public string FmdUrl
        {
            get => fmdUrl;
            set => fmdUrl = value;
        }

        /// <summary>
        /// Spelled Dco, where the field and its neighbours use DCO. XmlSerializer matches element
        /// names case-sensitively, so incoming XML must use DcoEligibilityIndicator exactly.
        /// Newtonsoft falls back to a case-insensitive match for JSON.
        /// </summary>
        public string DcoEligibilityIndicator
        {
            get => dCOEligibilityIndicatorField;
            set => dCOEligibilityIndicatorField = value;
        }

        /// <summary>
        /// Match results are strings like the indicators, kept as assigned.
        /// </summary>
        public string PrimaryEnrollmentMatch
        {
            get => primaryEnrollmentMatchField;
            set => primaryEnrollmentMatchField = value;
        }

        public string PackageMatch
        {
            get => packageMatchField;
            set => packageMatchField = value;
        }
    }

    /// <summary>
    /// A container whose single member lists the shipments. Its name equals the ShipmentType string
    /// property on Shipment, which is legal because one is a type and the other a member.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class ShipmentType
    {
        /// <summary>
        /// Null until set, so code reading Shipment should expect null when nothing was assigned or
        /// deserialized.
        /// </summary>
        private List<Shipment> ShipmentField;

        /// <summary>
        /// With XmlElement, each shipment is a repeated Shipment element directly under the parent,
        /// without a wrapping list element. IsNullable false makes XmlSerializer skip null entries
        /// instead of writing them as nil. JSON goes through JsonWebServiceResponseConvert of
        /// Shipment instead of the default list handling.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<Shipment>))]
        [System.Xml.Serialization.XmlElement("Shipment", IsNullable = false)]
        public List<Shipment> Shipment
        {
            get { return ShipmentField; }
            set { ShipmentField = value; }
        }
    }
}
