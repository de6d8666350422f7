/*
 * Holds one shipment's tracking, scheduling, address, payment, option and eligibility data as a
 * mutable property bag. Each public property is a plain getter and setter over its own private
 * field, with no validation, conversion or cross-field logic. Dates, times, codes, amounts and
 * links are kept as the strings supplied, so any parsing, formatting or comparison is left to the
 * code that reads them. Booleans start false, strings and the array start null and PackageQuantity
 * starts at 0, so a new instance reports no eligibility and no data until a caller sets each
 * value. Nothing keeps related values, such as a code and its description, consistent.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    /// <summary>
    /// No constructor is declared, so only the implicit parameterless one exists. Callers create an
    /// instance and then assign properties one at a time, and anyone holding a reference can change
    /// any value at any time afterwards.
    /// </summary>
    public class MCShipment
    {
        /// <summary>
        /// Each private field below is read and written through exactly one property of the same
        /// name with a capital first letter. Changing a field's type therefore means changing only
        /// that one property.
        /// </summary>
        private string shipmentType;

        /// <summary>
        /// Kept as text, so leading zeros and letters are preserved. No length or format is checked
        /// when it is set.
        /// </summary>
        private string trackingNumber;

        private string trackingNumberDescription;

        /// <summary>
        /// Stored independently of trackingNumber. The class never checks that the two match,
        /// differ or are both present.
        /// </summary>
        private string leadTrackingNumber;

        /// <summary>
        /// status, locStatus, statusCode, dpStatusCode, trackStatusCode and statusDescription are
        /// separate strings with no link between them. Setting one never updates another, so a
        /// caller that changes a shipment's status must set every related value itself.
        /// </summary>
        private string status;

        private string locStatus;

        private string statusCode;

        /// <summary>
        /// Declared here with the other status values, but exposed by DPStatusCode, the last
        /// property in the class, whose capitalisation differs from this field's name.
        /// </summary>
        private string dpStatusCode;

        private string trackStatusCode;

        private string statusDescription;

        /// <summary>
        /// The exception reason code and its description (next field) are set separately. No lookup
        /// fills the description from the code, so they can disagree.
        /// </summary>
        private string exceptionReasonCode;

        private string exceptionReasonDescription;

        /// <summary>
        /// The only int field. It defaults to 0 and accepts any int, including zero or negative
        /// values, because the setter checks nothing.
        /// </summary>
        private int packageQuantity;

        /// <summary>
        /// Scheduled and rescheduled dates and times are four separate strings. Inside this class
        /// the rescheduled values never override the scheduled ones; a reader decides which to
        /// show. Because they are text, sorting them by string comparison matches date order only
        /// if the supplied format is sortable.
        /// </summary>
        private string scheduledDeliveryDate;

        private string rescheduledDeliveryDate;

        private string scheduledDeliveryTime;

        private string rescheduledDeliveryTime;

        /// <summary>
        /// commitTime is a string that is stored whether or not commitTimeDisplayable is true. The
        /// flag does not hide or clear it.
        /// </summary>
        private string commitTime;

        /// <summary>
        /// Each start and end pair for edw and cdw is plain text. Nothing checks that a start comes
        /// before its end or that both halves of a pair are set together.
        /// </summary>
        private string edwStartTime;

        private string edwEndTime;

        private string cdwStartTime;

        private string cdwEndTime;

        /// <summary>
        /// These display forms are stored alongside scheduledDeliveryDate and
        /// scheduledDeliveryTime, not computed from them. They can disagree if a caller updates
        /// only one of them.
        /// </summary>
        private string scheduledDeliveryDateForDisplay;

        private string scheduledDeliveryTimeForDisplay;

        /// <summary>
        /// deliveryDate and pickupDate are independent strings. Nothing orders them or requires a
        /// pickup date before a delivery date is set.
        /// </summary>
        private string deliveryDate;

        private string pickupDate;

        /// <summary>
        /// Holds the date and time in one string, unlike the scheduled values, which keep the date
        /// and the time in separate fields.
        /// </summary>
        private string lastActivityScanDateAndTime;

        /// <summary>
        /// The ship-from block holds company, name, a single address line, city, state, borough,
        /// country and postal code, each as its own string. shipperAccountNumber sits inside this
        /// block but is an unrelated value. No address is validated.
        /// </summary>
        private string shipFromCompany;

        private string shipFromName;

        private string shipFromAddressLine1;

        private string shipperAccountNumber;

        private string shipFromCity;

        private string shipFromState;

        private string shipFromBorough;

        private string shipFromCountry;

        private string shipFromPostalCode;

        /// <summary>
        /// Another code and description pair that is set separately. Nothing derives the
        /// description from the code.
        /// </summary>
        private string addressClassificationCode;

        private string addressClassificationCodeDescription;

        /// <summary>
        /// The delivery-to block has three address lines where ship-from has one, and adds an
        /// attention name and a phone. Field names switch between the deliveryTo and deliverTo
        /// prefixes, and the properties keep the names as they stand.
        /// </summary>
        private string deliveryToCompany;

        private string deliverToName;

        private string attentionName;

        private string deliveryAddressLine1;

        private string deliveryAddressLine2;

        private string deliveryAddressLine3;

        private string deliverToCity;

        private string deliverToState;

        /// <summary>
        /// The postal code and deliverToPostalCode4 are stored apart and never joined here. A
        /// caller that needs one combined code must build it.
        /// </summary>
        private string deliverToPostalCode;

        private string deliverToPostalCode4;

        private string deliverToCountry;

        private string deliverToPhone;

        /// <summary>
        /// The cod values are all strings. The amount is never rounded or converted to a number,
        /// and it has to be read together with codCurrencyCode to be meaningful.
        /// </summary>
        private string codFundType;

        private string codAmount;

        private string codCurrencyCode;

        private string codLevel;

        /// <summary>
        /// The only array field, null until set. The setter stores the caller's array and the
        /// getter returns that same array, so element changes made through either reference are
        /// seen by both.
        /// </summary>
        private string[] additionalServices;

        private bool isPremiumCarePackage;

        /// <summary>
        /// dcoType and dcoDescription form another code and description pair. dcoPending and the
        /// dco eligibility flags further down are independent booleans that neither string affects.
        /// </summary>
        private string dcoType;

        private string dcoDescription;

        private bool dcoPending;

        /// <summary>
        /// The leave-at code and its description are set separately, like the other code and
        /// description pairs.
        /// </summary>
        private string leaveAtType;

        private string leaveAtTypeDescription;

        /// <summary>
        /// labelDeliveryType is a string, and the boolean labelDelivery further down is stored
        /// separately. Neither one sets the other.
        /// </summary>
        private string labelDeliveryType;

        /// <summary>
        /// The vacation dates are strings. Nothing checks that the start is before the end or that
        /// vacationNextBusinessDay comes after the end.
        /// </summary>
        private string vacationStartDate;

        private string vacationEndDate;

        private string vacationNextBusinessDay;

        /// <summary>
        /// Another code and description pair. The description is not looked up from the code.
        /// </summary>
        private string serviceTypeCode;

        private string serviceTypeDescription;

        /// <summary>
        /// From here most fields are booleans that default to false. An instance whose flags were
        /// never set therefore reads as not eligible, not required and not existing for every
        /// option.
        /// </summary>
        private bool authorizeShipmentReleaseEligible;

        private bool authorizedShipmentReleaseWaived;

        private bool cancelShipmentReleaseEligible;

        private bool dcoRequestEligible;

        private bool dcoChangeEligible;

        private bool deliveryAlertsEligible;

        private bool deliveryInstructionsAddEligible;

        private bool deliveryInstructionsChangeEligible;

        /// <summary>
        /// The displayable flags are independent of the time strings they refer to. A flag can be
        /// true while its time is null, and the class does not reject that.
        /// </summary>
        private bool commitTimeDisplayable;

        private bool edwTimeDisplayable;

        private bool cdwTimeDisplayable;

        private bool cdwSelectEligible;

        private bool cdwChangeEligible;

        private bool infoNoticeEligible;

        private bool leaveWithNeighbor;

        /// <summary>
        /// adultSignatureRequired and signatureRequired are independent. Setting the adult flag
        /// does not set the plain one.
        /// </summary>
        private bool adultSignatureRequired;

        private bool signatureRequired;

        private bool shipmentReleaseAuthorized;

        private bool surepost;

        private bool historyTableEligible;

        /// <summary>
        /// Each Eligible and Exists pair for driver release, security code and edn is stored
        /// separately. An instance can report that an item exists while its eligibility is false;
        /// the class leaves that combination to callers.
        /// </summary>
        private bool driverReleaseEligible;

        private bool driverReleaseExists;

        private bool securityCodeEligible;

        private bool securityCodeExists;

        private bool labelDelivery;

        private bool ednEligible;

        private bool ednExists;

        private bool displayTimeEndOfDay;

        private bool physicalScanReceived;

        /// <summary>
        /// A string code that is unrelated to the deliveryInstructions eligibility flags. Setting
        /// it changes none of them.
        /// </summary>
        private string deliveryInstructionsCancelledCode;

        /// <summary>
        /// The seven exp fields are all plain strings, and their properties capitalise only the
        /// first letter, as in Expstatuscode. None of them is linked to exceptionReasonCode or
        /// statusCode.
        /// </summary>
        private string expreasonviscode;

        private string expstatuscode;

        private string expstatusdesc;

        private string expstatusviscode;

        private string expresolutioncode;

        private string expresolutiondes;

        private string expresolutionviscode;

        /// <summary>
        /// Both are strings. Their properties keep the same spelling with a capital first letter.
        /// </summary>
        private string cdd2r;

        private string cdr2r;

        /// <summary>
        /// R2rEligiable and D2rEligiable are independent booleans that default to false. They are
        /// used under these exact names.
        /// </summary>
        private bool r2rEligiable;

        private bool d2rEligiable;

        /// <summary>
        /// ddo is a flag and ddoType is a string. Setting ddo to false does not clear ddoType.
        /// </summary>
        private bool ddo;

        private string ddoType;

        private bool epra;

        private bool estimatedSDD;

        /// <summary>
        /// surepostFee is text and is stored apart from the surepost flag. It is not parsed as a
        /// number and is not cleared when surepost is false.
        /// </summary>
        private string surepostFee;

        private bool basic;

        private bool shipperRestrictionExists;

        private bool mycTermsAccepted;

        /// <summary>
        /// A date kept as a string and never checked against any other date in this class.
        /// </summary>
        private string policyReturnByDate;

        /// <summary>
        /// appUrl and fmdURL are strings rather than Uri, so nothing parses or checks the address
        /// when it is set.
        /// </summary>
        private string appUrl;

        /// <summary>
        /// The return and forward tracking numbers are never compared with trackingNumber or
        /// leadTrackingNumber.
        /// </summary>
        private string returnTrackingNumber;

        private string forwardTrackingNumber;

        private string fmdURL;

        /// <summary>
        /// The indicators have mixed types: dcoEligibilityIndicator is a bool, while the two match
        /// indicators are strings that hold whatever text is supplied rather than true or false.
        /// </summary>
        private bool dcoEligibilityIndicator;

        private string primaryEnrollmentMatchIndicator;

        private string packageMatchIndicator;

        /// <summary>
        /// The class keeps returning the scheduled date values even when this flag is true. Readers
        /// must check the flag themselves before showing a date.
        /// </summary>
        private bool supressDeliveryDate;

        /// <summary>
        /// The signature and driver release eligibility flags are stored apart from
        /// authorizeShipmentReleaseEligible. None is derived from the others.
        /// </summary>
        private bool signatureAuthorizeShipmentReleaseEligible;

        private bool driverAuthorizeShipmentReleaseEligible;

        private bool deliveryDateAtRisk;

        /// <summary>
        /// isHidden affects no getter. Every property still returns its stored value when it is
        /// true.
        /// </summary>
        private bool isHidden;

        /// <summary>
        /// Like every property below, get returns the field and set stores the value with no check
        /// and no change notification. Assigning null, or the same value twice, is accepted without
        /// any effect beyond the store.
        /// </summary>
        public string ShipmentType
        {
            get
            {
                return this.shipmentType;
            }
            set
            {
                this.shipmentType = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumber;
            }
            set
            {
                this.trackingNumber = value;
            }
        }

        public string TrackingNumberDescription
        {
            get
            {
                return this.trackingNumberDescription;
            }
            set
            {
                this.trackingNumberDescription = value;
            }
        }

        public string LeadTrackingNumber
        {
            get
            {
                return this.leadTrackingNumber;
            }
            set
            {
                this.leadTrackingNumber = value;
            }
        }

        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        public string LocStatus
        {
            get
            {
                return this.locStatus;
            }
            set
            {
                this.locStatus = value;
            }
        }

        public string StatusCode
        {
            get
            {
                return this.statusCode;
            }
            set
            {
                this.statusCode = value;
            }
        }

        public string TrackStatusCode
        {
            get
            {
                return this.trackStatusCode;
            }
            set
            {
                this.trackStatusCode = value;
            }
        }

        public string StatusDescription
        {
            get
            {
                return this.statusDescription;
            }
            set
            {
                this.statusDescription = value;
            }
        }

        public string ExceptionReasonCode
        {
            get
            {
                return this.exceptionReasonCode;
            }
            set
            {
                this.exceptionReasonCode = value;
            }
        }

        public string ExceptionReasonDescription
        {
            get
            {
                return this.exceptionReasonDescription;
            }
            set
            {
                this.exceptionReasonDescription = value;
            }
        }

        /// <summary>
        /// Example: setting -3 and then reading returns -3. There is no clamp to 0 or 1.
        /// </summary>
        public int PackageQuantity
        {
            get
            {
                return this.packageQuantity;
            }
            set
            {
                this.packageQuantity = value;
            }
        }

        public string ScheduledDeliveryDate
        {
            get
            {
                return this.scheduledDeliveryDate;
            }
            set
            {
                this.scheduledDeliveryDate = value;
            }
        }

        /// <summary>
        /// Reading this does not fall back to ScheduledDeliveryDate. If no rescheduled date was
        /// set, it returns null.
        /// </summary>
        public string RescheduledDeliveryDate
        {
            get
            {
                return this.rescheduledDeliveryDate;
            }
            set
            {
                this.rescheduledDeliveryDate = value;
            }
        }

        public string ScheduledDeliveryTime
        {
            get
            {
                return this.scheduledDeliveryTime;
            }
            set
            {
                this.scheduledDeliveryTime = value;
            }
        }

        public string RescheduledDeliveryTime
        {
            get
            {
                return this.rescheduledDeliveryTime;
            }
            set
            {
                this.rescheduledDeliveryTime = value;
            }
        }

        public string CommitTime
        {
            get
            {
                return this.commitTime;
            }
            set
            {
                this.commitTime = value;
            }
        }

        public string EdwStartTime
        {
            get
            {
                return this.edwStartTime;
            }
            set
            {
                this.edwStartTime = value;
            }
        }

        public string EdwEndTime
        {
            get
            {
                return this.edwEndTime;
            }
            set
            {
                this.edwEndTime = value;
            }
        }

        public string CdwStartTime
        {
            get
            {
                return this.cdwStartTime;
            }
            set
            {
                this.cdwStartTime = value;
            }
        }

        public string CdwEndTime
        {
            get
            {
                return this.cdwEndTime;
            }
            set
            {
                this.cdwEndTime = value;
            }
        }

        /// <summary>
        /// Returned exactly as stored. It is not reformatted from ScheduledDeliveryDate on read.
        /// </summary>
        public string ScheduledDeliveryDateForDisplay
        {
            get
            {
                return this.scheduledDeliveryDateForDisplay;
            }
            set
            {
                this.scheduledDeliveryDateForDisplay = value;
            }
        }

        public string ScheduledDeliveryTimeForDisplay
        {
            get
            {
                return this.scheduledDeliveryTimeForDisplay;
            }
            set
            {
                this.scheduledDeliveryTimeForDisplay = value;
            }
        }

        public string DeliveryDate
        {
            get
            {
                return this.deliveryDate;
            }
            set
            {
                this.deliveryDate = value;
            }
        }

        public string PickupDate
        {
            get
            {
                return this.pickupDate;
            }
            set
            {
                this.pickupDate = value;
            }
        }

        public string LastActivityScanDateAndTime
        {
            get
            {
                return this.lastActivityScanDateAndTime;
            }
            set
            {
                this.lastActivityScanDateAndTime = value;
            }
        }

        public string ShipFromCompany
        {
            get
            {
                return this.shipFromCompany;
            }
            set
            {
                this.shipFromCompany = value;
            }
        }

        public string ShipFromName
        {
            get
            {
                return this.shipFromName;
            }
            set
            {
                this.shipFromName = value;
            }
        }

        public string ShipFromAddressLine1
        {
            get
            {
                return this.shipFromAddressLine1;
            }
            set
            {
                this.shipFromAddressLine1 = value;
            }
        }

        public string ShipperAccountNumber
        {
            get
            {
                return this.shipperAccountNumber;
            }
            set
            {
                this.shipperAccountNumber = value;
            }
        }

        public string ShipFromCity
        {
            get
            {
                return this.shipFromCity;
            }
            set
            {
                this.shipFromCity = value;
            }
        }

        public string ShipFromState
        {
            get
            {
                return this.shipFromState;
            }
            set
            {
                this.shipFromState = value;
            }
        }

        public string ShipFromBorough
        {
            get
            {
                return this.shipFromBorough;
            }
            set
            {
                this.shipFromBorough = value;
            }
        }

        public string ShipFromCountry
        {
            get
            {
                return this.shipFromCountry;
            }
            set
            {
                this.shipFromCountry = value;
            }
        }

        public string ShipFromPostalCode
        {
            get
            {
                return this.shipFromPostalCode;
            }
            set
            {
                this.shipFromPostalCode = value;
            }
        }

        public string AddressClassificationCode
        {
            get
            {
                return this.addressClassificationCode;
            }
            set
            {
                this.addressClassificationCode = value;
            }
        }

        public string AddressClassificationCodeDescription
        {
            get
            {
                return this.addressClassificationCodeDescription;
            }
            set
            {
                this.addressClassificationCodeDescription = value;
            }
        }

        public string DeliveryToCompany
        {
            get
            {
                return this.deliveryToCompany;
            }
            set
            {
                this.deliveryToCompany = value;
            }
        }

        public string DeliverToName
        {
            get
            {
                return this.deliverToName;
            }
            set
            {
                this.deliverToName = value;
            }
        }

        public string AttentionName
        {
            get
            {
                return this.attentionName;
            }
            set
            {
                this.attentionName = value;
            }
        }

        public string DeliveryAddressLine1
        {
            get
            {
                return this.deliveryAddressLine1;
            }
            set
            {
                this.deliveryAddressLine1 = value;
            }
        }

        public string DeliveryAddressLine2
        {
            get
            {
                return this.deliveryAddressLine2;
            }
            set
            {
                this.deliveryAddressLine2 = value;
            }
        }

        public string DeliveryAddressLine3
        {
            get
            {
                return this.deliveryAddressLine3;
            }
            set
            {
                this.deliveryAddressLine3 = value;
            }
        }

        public string DeliverToCity
        {
            get
            {
                return this.deliverToCity;
            }
            set
            {
                this.deliverToCity = value;
            }
        }

        public string DeliverToState
        {
            get
            {
                return this.deliverToState;
            }
            set
            {
                this.deliverToState = value;
            }
        }

        public string DeliverToPostalCode
        {
            get
            {
                return this.deliverToPostalCode;
            }
            set
            {
                this.deliverToPostalCode = value;
            }
        }

        public string DeliverToPostalCode4
        {
            get
            {
                return this.deliverToPostalCode4;
            }
            set
            {
                this.deliverToPostalCode4 = value;
            }
        }

        public string DeliverToCountry
        {
            get
            {
                return this.deliverToCountry;
            }
            set
            {
                this.deliverToCountry = value;
            }
        }

        public string DeliverToPhone
        {
            get
            {
                return this.deliverToPhone;
            }
            set
            {
                this.deliverToPhone = value;
            }
        }

        public string CodFundType
        {
            get
            {
                return this.codFundType;
            }
            set
            {
                this.codFundType = value;
            }
        }

        /// <summary>
        /// Returned exactly as set. For example, "12.50" stays "12.50" and "12.5" stays "12.5", so
        /// two amounts that are equal as numbers can differ as strings.
        /// </summary>
        public string CodAmount
        {
            get
            {
                return this.codAmount;
            }
            set
            {
                this.codAmount = value;
            }
        }

        public string CodCurrencyCode
        {
            get
            {
                return this.codCurrencyCode;
            }
            set
            {
                this.codCurrencyCode = value;
            }
        }

        public string CodLevel
        {
            get
            {
                return this.codLevel;
            }
            set
            {
                this.codLevel = value;
            }
        }

        /// <summary>
        /// Example: if a caller sets an array of two entries and later changes element 0 of that
        /// array, this getter returns the changed element, because no copy is made.
        /// </summary>
        public string[] AdditionalServices
        {
            get
            {
                return this.additionalServices;
            }
            set
            {
                this.additionalServices = value;
            }
        }

        public bool IsPremiumCarePackage
        {
            get
            {
                return this.isPremiumCarePackage;
            }
            set
            {
                this.isPremiumCarePackage = value;
            }
        }

        public string DcoType
        {
            get
            {
                return this.dcoType;
            }
            set
            {
                this.dcoType = value;
            }
        }

        public string DcoDescription
        {
            get
            {
                return this.dcoDescription;
            }
            set
            {
                this.dcoDescription = value;
            }
        }

        public bool DcoPending
        {
            get
            {
                return this.dcoPending;
            }
            set
            {
                this.dcoPending = value;
            }
        }

        public string LeaveAtType
        {
            get
            {
                return this.leaveAtType;
            }
            set
            {
                this.leaveAtType = value;
            }
        }

        public string LeaveAtTypeDescription
        {
            get
            {
                return this.leaveAtTypeDescription;
            }
            set
            {
                this.leaveAtTypeDescription = value;
            }
        }

        public string LabelDeliveryType
        {
            get
            {
                return this.labelDeliveryType;
            }
            set
            {
                this.labelDeliveryType = value;
            }
        }

        public string VacationStartDate
        {
            get
            {
                return this.vacationStartDate;
            }
            set
            {
                this.vacationStartDate = value;
            }
        }

        public string VacationEndDate
        {
            get
            {
                return this.vacationEndDate;
            }
            set
            {
                this.vacationEndDate = value;
            }
        }

        public string VacationNextBusinessDay
        {
            get
            {
                return this.vacationNextBusinessDay;
            }
            set
            {
                this.vacationNextBusinessDay = value;
            }
        }

        public string ServiceTypeCode
        {
            get
            {
                return this.serviceTypeCode;
            }
            set
            {
                this.serviceTypeCode = value;
            }
        }

        public string ServiceTypeDescription
        {
            get
            {
                return this.serviceTypeDescription;
            }
            set
            {
                this.serviceTypeDescription = value;
            }
        }

        /// <summary>
        /// Separate from SignatureAuthorizeShipmentReleaseEligible and
        /// DriverAuthorizeShipmentReleaseEligible near the end of the class. Setting one leaves the
        /// others unchanged.
        /// </summary>
        public bool AuthorizeShipmentReleaseEligible
        {
            get
            {
                return this.authorizeShipmentReleaseEligible;
            }
            set
            {
                this.authorizeShipmentReleaseEligible = value;
            }
        }

        public bool AuthorizedShipmentReleaseWaived
        {
            get
            {
                return this.authorizedShipmentReleaseWaived;
            }
            set
            {
                this.authorizedShipmentReleaseWaived = value;
            }
        }

        public bool CancelShipmentReleaseEligible
        {
            get
            {
                return this.cancelShipmentReleaseEligible;
            }
            set
            {
                this.cancelShipmentReleaseEligible = value;
            }
        }

        public bool DcoRequestEligible
        {
            get
            {
                return this.dcoRequestEligible;
            }
            set
            {
                this.dcoRequestEligible = value;
            }
        }

        public bool DcoChangeEligible
        {
            get
            {
                return this.dcoChangeEligible;
            }
            set
            {
                this.dcoChangeEligible = value;
            }
        }

        public bool DeliveryAlertsEligible
        {
            get
            {
                return this.deliveryAlertsEligible;
            }
            set
            {
                this.deliveryAlertsEligible = value;
            }
        }

        public bool DeliveryInstructionsAddEligible
        {
            get
            {
                return this.deliveryInstructionsAddEligible;
            }
            set
            {
                this.deliveryInstructionsAddEligible = value;
            }
        }

        public bool DeliveryInstructionsChangeEligible
        {
            get
            {
                return this.deliveryInstructionsChangeEligible;
            }
            set
            {
                this.deliveryInstructionsChangeEligible = value;
            }
        }

        public bool CommitTimeDisplayable
        {
            get
            {
                return this.commitTimeDisplayable;
            }
            set
            {
                this.commitTimeDisplayable = value;
            }
        }

        public bool EdwTimeDisplayable
        {
            get
            {
                return this.edwTimeDisplayable;
            }
            set
            {
                this.edwTimeDisplayable = value;
            }
        }

        public bool CdwTimeDisplayable
        {
            get
            {
                return this.cdwTimeDisplayable;
            }
            set
            {
                this.cdwTimeDisplayable = value;
            }
        }

        public bool CdwSelectEligible
        {
            get
            {
                return this.cdwSelectEligible;
            }
            set
            {
                this.cdwSelectEligible = value;
            }
        }

        public bool CdwChangeEligible
        {
            get
            {
                return this.cdwChangeEligible;
            }
            set
            {
                this.cdwChangeEligible = value;
            }
        }

        public bool InfoNoticeEligible
        {
            get
            {
                return this.infoNoticeEligible;
            }
            set
            {
                this.infoNoticeEligible = value;
            }
        }

        public bool LeaveWithNeighbor
        {
            get
            {
                return this.leaveWithNeighbor;
            }
            set
            {
                this.leaveWithNeighbor = value;
            }
        }

        public bool AdultSignatureRequired
        {
            get
            {
                return this.adultSignatureRequired;
            }
            set
            {
                this.adultSignatureRequired = value;
            }
        }

        public bool SignatureRequired
        {
            get
            {
                return this.signatureRequired;
            }
            set
            {
                this.signatureRequired = value;
            }
        }

        /// <summary>
        /// Records whether a release is authorised, while the Eligible properties record whether
        /// one may be requested. Setting this to true does not turn any eligibility off.
        /// </summary>
        public bool ShipmentReleaseAuthorized
        {
            get
            {
                return this.shipmentReleaseAuthorized;
            }
            set
            {
                this.shipmentReleaseAuthorized = value;
            }
        }

        public bool Surepost
        {
            get
            {
                return this.surepost;
            }
            set
            {
                this.surepost = value;
            }
        }

        public bool HistoryTableEligible
        {
            get
            {
                return this.historyTableEligible;
            }
            set
            {
                this.historyTableEligible = value;
            }
        }

        public bool DriverReleaseEligible
        {
            get
            {
                return this.driverReleaseEligible;
            }
            set
            {
                this.driverReleaseEligible = value;
            }
        }

        public bool DriverReleaseExists
        {
            get
            {
                return this.driverReleaseExists;
            }
            set
            {
                this.driverReleaseExists = value;
            }
        }

        public bool SecurityCodeEligible
        {
            get
            {
                return this.securityCodeEligible;
            }
            set
            {
                this.securityCodeEligible = value;
            }
        }

        public bool SecurityCodeExists
        {
            get
            {
                return this.securityCodeExists;
            }
            set
            {
                this.securityCodeExists = value;
            }
        }

        public bool LabelDelivery
        {
            get
            {
                return this.labelDelivery;
            }
            set
            {
                this.labelDelivery = value;
            }
        }

        public bool EdnEligible
        {
            get
            {
                return this.ednEligible;
            }
            set
            {
                this.ednEligible = value;
            }
        }

        public bool EdnExists
        {
            get
            {
                return this.ednExists;
            }
            set
            {
                this.ednExists = value;
            }
        }

        public bool DisplayTimeEndOfDay
        {
            get
            {
                return this.displayTimeEndOfDay;
            }
            set
            {
                this.displayTimeEndOfDay = value;
            }
        }

        public bool PhysicalScanReceived
        {
            get
            {
                return this.physicalScanReceived;
            }
            set
            {
                this.physicalScanReceived = value;
            }
        }

        public string DeliveryInstructionsCancelledCode
        {
            get
            {
                return this.deliveryInstructionsCancelledCode;
            }
            set
            {
                this.deliveryInstructionsCancelledCode = value;
            }
        }

        /// <summary>
        /// The first of the exp properties. Each one stores and returns its string unchanged.
        /// </summary>
        public string Expreasonviscode
        {
            get
            {
                return this.expreasonviscode;
            }
            set
            {
                this.expreasonviscode = value;
            }
        }

        public string Expstatuscode
        {
            get
            {
                return this.expstatuscode;
            }
            set
            {
                this.expstatuscode = value;
            }
        }

        public string Expstatusdesc
        {
            get
            {
                return this.expstatusdesc;
            }
            set
            {
                this.expstatusdesc = value;
            }
        }

        public string Expstatusviscode
        {
            get
            {
                return this.expstatusviscode;
            }
            set
            {
                this.expstatusviscode = value;
            }
        }

        public string Expresolutioncode
        {
            get
            {
                return this.expresolutioncode;
            }
            set
            {
                this.expresolutioncode = value;
            }
        }

        public string Expresolutiondes
        {
            get
            {
                return this.expresolutiondes;
            }
            set
            {
                this.expresolutiondes = value;
            }
        }

        public string Expresolutionviscode
        {
            get
            {
                return this.expresolutionviscode;
            }
            set
            {
                this.expresolutionviscode = value;
            }
        }

        public string Cdd2r
        {
            get
            {
                return this.cdd2r;
            }
            set
            {
                this.cdd2r = value;
            }
        }

        public string Cdr2r
        {
            get
            {
                return this.cdr2r;
            }
            set
            {
                this.cdr2r = value;
            }
        }

        public bool R2rEligiable
        {
            get
            {
                return this.r2rEligiable;
            }
            set
            {
                this.r2rEligiable = value;
            }
        }

        public bool D2rEligiable
        {
            get
            {
                return this.d2rEligiable;
            }
            set
            {
                this.d2rEligiable = value;
            }
        }

        public bool Ddo
        {
            get
            {
                return this.ddo;
            }
            set
            {
                this.ddo = value;
            }
        }

        public string DdoType
        {
            get
            {
                return this.ddoType;
            }
            set
            {
                this.ddoType = value;
            }
        }

        public bool Epra
        {
            get
            {
                return this.epra;
            }
            set
            {
                this.epra = value;
            }
        }

        public bool EstimatedSDD
        {
            get
            {
                return this.estimatedSDD;
            }
            set
            {
                this.estimatedSDD = value;
            }
        }

        public string SurepostFee
        {
            get
            {
                return this.surepostFee;
            }
            set
            {
                this.surepostFee = value;
            }
        }

        public bool Basic
        {
            get
            {
                return this.basic;
            }
            set
            {
                this.basic = value;
            }
        }

        public bool ShipperRestrictionExists
        {
            get
            {
                return this.shipperRestrictionExists;
            }
            set
            {
                this.shipperRestrictionExists = value;
            }
        }

        public bool MycTermsAccepted
        {
            get
            {
                return this.mycTermsAccepted;
            }
            set
            {
                this.mycTermsAccepted = value;
            }
        }

        public string PolicyReturnByDate
        {
            get
            {
                return this.policyReturnByDate;
            }
            set
            {
                this.policyReturnByDate = value;
            }
        }

        public string AppUrl
        {
            get
            {
                return this.appUrl;
            }
            set
            {
                this.appUrl = value;
            }
        }

        public string ReturnTrackingNumber
        {
            get
            {
                return this.returnTrackingNumber;
            }
            set
            {
                this.returnTrackingNumber = value;
            }
        }

        public string ForwardTrackingNumber
        {
            get
            {
                return this.forwardTrackingNumber;
            }
            set
            {
                this.forwardTrackingNumber = value;
            }
        }

        public string FmdURL
        {
            get
            {
                return this.fmdURL;
            }
            set
            {
                this.fmdURL = value;
            }
        }

        public bool DcoEligibilityIndicator
        {
            get
            {
                return this.dcoEligibilityIndicator;
            }
            set
            {
                this.dcoEligibilityIndicator = value;
            }
        }

        public string PrimaryEnrollmentMatchIndicator
        {
            get
            {
                return this.primaryEnrollmentMatchIndicator;
            }
            set
            {
                this.primaryEnrollmentMatchIndicator = value;
            }
        }

        public string PackageMatchIndicator
        {
            get
            {
                return this.packageMatchIndicator;
            }
            set
            {
                this.packageMatchIndicator = value;
            }
        }

        /// <summary>
        /// Only stores the flag. ScheduledDeliveryDate and ScheduledDeliveryDateForDisplay keep
        /// returning their values whatever this holds.
        /// </summary>
        public bool SupressDeliveryDate
        {
            get
            {
                return this.supressDeliveryDate;
            }
            set
            {
                this.supressDeliveryDate = value;
            }
        }

        public bool SignatureAuthorizeShipmentReleaseEligible
        {
            get
            {
                return this.signatureAuthorizeShipmentReleaseEligible;
            }
            set
            {
                this.signatureAuthorizeShipmentReleaseEligible = value;
            }
        }

        public bool DriverAuthorizeShipmentReleaseEligible
        {
            get
            {
                return this.driverAuthorizeShipmentReleaseEligible;
            }
            set
            {
                this.driverAuthorizeShipmentReleaseEligible = value;
            }
        }

        public bool DeliveryDateAtRisk
        {
            get
            {
                return this.deliveryDateAtRisk;
            }
            set
            {
                this.deliveryDateAtRisk = value;
            }
        }

        /// <summary>
        /// Setting this to true hides nothing inside the class. The flag is only reported back to
        /// the callers that read it.
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return this.isHidden;
            }
            set
            {
                this.isHidden = value;
            }
        }

        /// <summary>
        /// Placed after IsHidden, although its field sits with the other status fields. It reads
        /// and writes dpStatusCode, not statusCode or trackStatusCode.
        /// </summary>
        public string DPStatusCode
        {
            get
            {
                return this.dpStatusCode;
            }
            set
            {
                this.dpStatusCode = value;
            }
        }
    }
}
