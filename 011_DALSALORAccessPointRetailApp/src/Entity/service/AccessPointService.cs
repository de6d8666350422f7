/*
 * Maps the XML messages of an access point web service onto plain C# classes, all nested inside
 * AccessPointService. System.Xml.Serialization attributes place each element in one of three
 * namespaces: APCommon for shared building blocks such as dates, money, IDs and addresses,
 * ACCESSPOINT for operation payloads, and UPSS for the security header. Request classes pair
 * ClientInformation and Request with one further member and expose a get-only XML property that
 * passes the whole object graph to XMLHandler.SerializeToCustomXML. Response roots carry a
 * ResponseType plus result data and have no XML property, so they serve as targets for reading
 * replies. Classes ending in Resp derive from Sync.BaseResponse and hold results in ordinary CLR
 * types such as bool, DateTime? and List<T>. Nothing validates anything, and in the XML-mapped
 * classes counts, amounts, dates and flags stay strings exactly as set or read.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity.service {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class AccessPointService {

        /// <summary>
        /// AnonymousType keeps this out of the schema as a named type. It is only reached through
        /// the UsernameToken element of DALSALORSecurity, in the UPSS namespace.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/UPSS/v1.0")]
        public class DALSALORSecurityUsernameToken {
            
            private string usernameField;
            
            private string passwordField;
            
            public string Username {
                get {
                    return this.usernameField;
                }
                set {
                    this.usernameField = value;
                }
            }
            
            /// <summary>
            /// The password is stored and returned exactly as assigned. The class applies no
            /// hashing, trimming or encoding, so the text that DALSALORSecurity.XML passes to the
            /// serializer is the caller's value unchanged.
            /// </summary>
            public string Password {
                get {
                    return this.passwordField;
                }
                set {
                    this.passwordField = value;
                }
            }
        }
        
        /// <summary>
        /// One activity entry, used as an item of ReportsType.PackageActivityList. Its members are
        /// qualified with APCommon from this XmlType, even though the list wrapper that holds them
        /// belongs to a class in ACCESSPOINT. A single activity can therefore mix namespaces: the
        /// PackageActivityList wrapper is in ACCESSPOINT, while the Event and ReasonCode elements
        /// inside each item are in APCommon.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class PackageActivityType {
            
            private DateTimeType scanDateField;
            
            private string eventField;
            
            private string reasonCodeField;
            
            private string claimantSignatureIndicatorField;
            
            private string claimantSignatureField;
            
            private string clarifiedSignatureField;
            
            private MoneyType[] moniesCollectedField;
            
            /// <summary>
            /// ScanDate is a nested DateTimeType rather than a string, so a scan moment arrives as
            /// separate Date, Time, Type and TimeZoneOffset children. A null ScanDate is left out
            /// of the XML rather than written as an empty element.
            /// </summary>
            public DateTimeType ScanDate {
                get {
                    return this.scanDateField;
                }
                set {
                    this.scanDateField = value;
                }
            }
            
            public string Event {
                get {
                    return this.eventField;
                }
                set {
                    this.eventField = value;
                }
            }
            
            public string ReasonCode {
                get {
                    return this.reasonCodeField;
                }
                set {
                    this.reasonCodeField = value;
                }
            }
            
            /// <summary>
            /// The value is a string, not a bool, so whatever text the service sends is kept
            /// unchanged. No true/false parsing happens here, and a test against it must compare
            /// the exact string the service uses.
            /// </summary>
            public string ClaimantSignatureIndicator {
                get {
                    return this.claimantSignatureIndicatorField;
                }
                set {
                    this.claimantSignatureIndicatorField = value;
                }
            }
            
            public string ClaimantSignature {
                get {
                    return this.claimantSignatureField;
                }
                set {
                    this.claimantSignatureField = value;
                }
            }
            
            public string ClarifiedSignature {
                get {
                    return this.clarifiedSignatureField;
                }
                set {
                    this.clarifiedSignatureField = value;
                }
            }
            
            /// <summary>
            /// A named XmlElement on an array, with no XmlArray attribute, flattens the array. Each
            /// MoneyType becomes its own MoniesCollected sibling, with no wrapper element. For
            /// example, two entries produce two consecutive MoniesCollected elements. When reading,
            /// if no matching elements are present the property stays null rather than becoming an
            /// empty array, so callers must null-check before iterating.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("MoniesCollected")]
            public MoneyType[] MoniesCollected {
                get {
                    return this.moniesCollectedField;
                }
                set {
                    this.moniesCollectedField = value;
                }
            }
        }
        
        /// <summary>
        /// Shared date/time holder used by most types here: scan dates, report windows, blackout
        /// ranges, schedules and device dates. Every part is a string, so nothing parses or
        /// normalises it. A Date and Time round-trip exactly as written, and comparing two
        /// instances or building a System.DateTime is left to callers. Several DateTimeType values
        /// can share one array, such as MoneyType.Date or DeviceType.DeviceDates. They then all
        /// carry the same element name, so the Type string is the only member of this class that
        /// can tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class DateTimeType {
            
            private string typeField;
            
            private string dateField;
            
            private string timeField;
            
            private string timeZoneOffsetField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            public string Date {
                get {
                    return this.dateField;
                }
                set {
                    this.dateField = value;
                }
            }
            
            public string Time {
                get {
                    return this.timeField;
                }
                set {
                    this.timeField = value;
                }
            }
            
            /// <summary>
            /// The offset is an opaque string, and no arithmetic is applied to it. Shifting Time
            /// into another zone means parsing this text in caller code, and nothing here checks
            /// that it agrees with AccessPointType.TimeZoneOffset.
            /// </summary>
            public string TimeZoneOffset {
                get {
                    return this.timeZoneOffsetField;
                }
                set {
                    this.timeZoneOffsetField = value;
                }
            }
        }
        
        /// <summary>
        /// Money holder in APCommon, reused for MoniesCollected, MoniesDue and the rate and re-rate
        /// replies. Amount and Currency stay strings, so no decimal rounding or culture-dependent
        /// formatting happens on the way in or out. The digits and separator the service used are
        /// kept exactly. A change to this class alters every one of those payloads at once.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class MoneyType {
            
            private string typeField;
            
            private string amountField;
            
            private string currencyField;
            
            private DateTimeType[] dateField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            /// <summary>
            /// Amount is text, so summing several MoneyType entries requires an explicit parse.
            /// That parse fails on non-numeric content and depends on which decimal separator the
            /// chosen culture expects.
            /// </summary>
            public string Amount {
                get {
                    return this.amountField;
                }
                set {
                    this.amountField = value;
                }
            }
            
            public string Currency {
                get {
                    return this.currencyField;
                }
                set {
                    this.currencyField = value;
                }
            }
            
            /// <summary>
            /// Flattened into repeated Date elements, each a DateTimeType that itself has a Date
            /// string child. The XML therefore reads Date inside Date: the outer element comes from
            /// this property and the inner one from DateTimeType.Date.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Date")]
            public DateTimeType[] Date {
                get {
                    return this.dateField;
                }
                set {
                    this.dateField = value;
                }
            }
        }
        
        /// <summary>
        /// Pairs a status string with the moment it changed. ReportsType.ProgramStatesList wraps a
        /// sequence of these, whereas AccessPointType.ProgramState is a plain string and does not
        /// use this class.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ProgramStateType {
            
            private string programStateStatusField;
            
            private DateTimeType statusChangeDateField;
            
            public string ProgramStateStatus {
                get {
                    return this.programStateStatusField;
                }
                set {
                    this.programStateStatusField = value;
                }
            }
            
            public DateTimeType StatusChangeDate {
                get {
                    return this.statusChangeDateField;
                }
                set {
                    this.statusChangeDateField = value;
                }
            }
        }
        
        /// <summary>
        /// Report record in ACCESSPOINT. Its own child elements take that namespace, while nested
        /// building blocks such as AddressType, DateTimeType and MoneyType qualify their inner
        /// elements with APCommon. An Address element here is therefore ACCESSPOINT-qualified, but
        /// the City inside it is APCommon-qualified. The class mixes two collection styles. ID,
        /// Name, ContactInformation, TrackingNumber, Indicator and MoniesCollected repeat as flat
        /// siblings. ProgramStatesList, BlackOutScheduleList, DevicesList and PackageActivityList
        /// appear as a wrapper element holding named items.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReportsType {
            
            private string countryField;
            
            private IDType[] idField;
            
            private NameType[] nameField;
            
            private APContactInfoType[] contactInformationField;
            
            private AddressType addressField;
            
            private DateTimeType reportDateTimeField;
            
            private string capacityField;
            
            private string currentPackageCountField;
            
            private string lostOrDamagedPackageCountField;
            
            private string reasonField;
            
            private TrackingNumberType[] trackingNumberField;
            
            private DateTimeType customerPickupDateField;
            
            private DateTimeType lastCollectionDateField;
            
            private DateTimeType driverDeliveryDateField;
            
            private string declaredValueField;
            
            private string packageTypeField;
            
            private IndicatorType[] indicatorField;
            
            private MoneyType[] moniesCollectedField;
            
            private ProgramStateType[] programStatesListField;
            
            private BlackOutScheduleType[] blackOutScheduleListField;
            
            private DeviceType[] devicesListField;
            
            private string operationsRequestCapacityField;
            
            private string packageStatusField;
            
            private PackageActivityType[] packageActivityListField;
            
            private DateTimeType possessionScanDateField;
            
            private DateTimeType physicalScanDateField;
            
            private DateTimeType cleanupDateField;
            
            public string Country {
                get {
                    return this.countryField;
                }
                set {
                    this.countryField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Name")]
            public NameType[] Name {
                get {
                    return this.nameField;
                }
                set {
                    this.nameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ContactInformation")]
            public APContactInfoType[] ContactInformation {
                get {
                    return this.contactInformationField;
                }
                set {
                    this.contactInformationField = value;
                }
            }
            
            public AddressType Address {
                get {
                    return this.addressField;
                }
                set {
                    this.addressField = value;
                }
            }
            
            public DateTimeType ReportDateTime {
                get {
                    return this.reportDateTimeField;
                }
                set {
                    this.reportDateTimeField = value;
                }
            }
            
            /// <summary>
            /// Capacity, CurrentPackageCount and LostOrDamagedPackageCount are strings, so no
            /// numeric range or format is enforced. Any comparison, such as a count against
            /// capacity, needs an explicit parse, which fails on non-numeric or missing text.
            /// </summary>
            public string Capacity {
                get {
                    return this.capacityField;
                }
                set {
                    this.capacityField = value;
                }
            }
            
            public string CurrentPackageCount {
                get {
                    return this.currentPackageCountField;
                }
                set {
                    this.currentPackageCountField = value;
                }
            }
            
            public string LostOrDamagedPackageCount {
                get {
                    return this.lostOrDamagedPackageCountField;
                }
                set {
                    this.lostOrDamagedPackageCountField = value;
                }
            }
            
            public string Reason {
                get {
                    return this.reasonField;
                }
                set {
                    this.reasonField = value;
                }
            }
            
            /// <summary>
            /// Repeats as flat TrackingNumber siblings. Each TrackingNumberType writes its Type and
            /// Value children in APCommon, even though the TrackingNumber element itself follows
            /// this class's ACCESSPOINT namespace.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            public DateTimeType CustomerPickupDate {
                get {
                    return this.customerPickupDateField;
                }
                set {
                    this.customerPickupDateField = value;
                }
            }
            
            public DateTimeType LastCollectionDate {
                get {
                    return this.lastCollectionDateField;
                }
                set {
                    this.lastCollectionDateField = value;
                }
            }
            
            public DateTimeType DriverDeliveryDate {
                get {
                    return this.driverDeliveryDateField;
                }
                set {
                    this.driverDeliveryDateField = value;
                }
            }
            
            public string DeclaredValue {
                get {
                    return this.declaredValueField;
                }
                set {
                    this.declaredValueField = value;
                }
            }
            
            public string PackageType {
                get {
                    return this.packageTypeField;
                }
                set {
                    this.packageTypeField = value;
                }
            }
            
            /// <summary>
            /// A flat array of Type/Value flags. Reading one flag means scanning the array for the
            /// matching Type, and two entries with the same Type are both kept; nothing here
            /// removes duplicates.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Indicator")]
            public IndicatorType[] Indicator {
                get {
                    return this.indicatorField;
                }
                set {
                    this.indicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("MoniesCollected")]
            public MoneyType[] MoniesCollected {
                get {
                    return this.moniesCollectedField;
                }
                set {
                    this.moniesCollectedField = value;
                }
            }
            
            /// <summary>
            /// XmlArrayItem writes a wrapper element named ProgramStatesList with one ProgramState
            /// child per entry. IsNullable=false means a null slot in the array is skipped instead
            /// of being written as an xsi:nil item. A null array omits the wrapper entirely, while
            /// an empty array writes the wrapper with no children. On reading, an empty wrapper
            /// yields a zero-length array and an absent wrapper yields null.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("ProgramState", IsNullable=false)]
            public ProgramStateType[] ProgramStatesList {
                get {
                    return this.programStatesListField;
                }
                set {
                    this.programStatesListField = value;
                }
            }
            
            /// <summary>
            /// Same wrapper shape, with BlackOutSchedule items. AccessPointType holds its
            /// BlackOutSchedule entries as flat siblings instead, so one BlackOutScheduleType
            /// appears with two different XML layouts depending on which parent carries it.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("BlackOutSchedule", IsNullable=false)]
            public BlackOutScheduleType[] BlackOutScheduleList {
                get {
                    return this.blackOutScheduleListField;
                }
                set {
                    this.blackOutScheduleListField = value;
                }
            }
            
            /// <summary>
            /// Wrapper named DevicesList with Device items. AccessPointType.Device uses the same
            /// DeviceType but repeats Device elements without a wrapper, so code that reads raw XML
            /// must know which parent it is looking at.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable=false)]
            public DeviceType[] DevicesList {
                get {
                    return this.devicesListField;
                }
                set {
                    this.devicesListField = value;
                }
            }
            
            public string OperationsRequestCapacity {
                get {
                    return this.operationsRequestCapacityField;
                }
                set {
                    this.operationsRequestCapacityField = value;
                }
            }
            
            public string PackageStatus {
                get {
                    return this.packageStatusField;
                }
                set {
                    this.packageStatusField = value;
                }
            }
            
            /// <summary>
            /// Wrapper named PackageActivityList with PackageActivity items. Null entries inside
            /// the array are skipped because IsNullable is false.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("PackageActivity", IsNullable=false)]
            public PackageActivityType[] PackageActivityList {
                get {
                    return this.packageActivityListField;
                }
                set {
                    this.packageActivityListField = value;
                }
            }
            
            public DateTimeType PossessionScanDate {
                get {
                    return this.possessionScanDateField;
                }
                set {
                    this.possessionScanDateField = value;
                }
            }
            
            public DateTimeType PhysicalScanDate {
                get {
                    return this.physicalScanDateField;
                }
                set {
                    this.physicalScanDateField = value;
                }
            }
            
            public DateTimeType CleanupDate {
                get {
                    return this.cleanupDateField;
                }
                set {
                    this.cleanupDateField = value;
                }
            }
        }
        
        /// <summary>
        /// Type/Value pair used wherever an identifier travels: client IDs, report filters, message
        /// lookups and transaction identifiers. Nothing restricts Type to a set of values, so the
        /// meaning of Value depends on the Type string the caller sets. Some parents hold an array
        /// of these, such as ClientInfoType.ID and ReportsType.ID, and others a single one, such as
        /// RetrieveMessagesDetailsType.ID and ReRateIdType.ID. The element appears repeatedly or
        /// once depending on the parent.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class IDType {
            
            private string typeField;
            
            private string valueField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// Same Type/Value shape as IDType and LocationType, but a separate class. The elements
        /// look identical, and only the class declared on a property decides which of them is built
        /// when reading.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class NameType {
            
            private string typeField;
            
            private string valueField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// Contact record shared by ReportsType and AccessPointType. ContactMethods and Indicators
        /// repeat as flat siblings. AvailabilityDuration nests a DurationType whose start and end
        /// are each a full DateTimeType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class APContactInfoType {
            
            private string contactSequenceNumberField;
            
            private string salutationField;
            
            private string firstNameField;
            
            private string lastNameField;
            
            private string contactFullNameField;
            
            private string typeField;
            
            private ContactMethodType[] contactMethodsField;
            
            private DurationType availabilityDurationField;
            
            private IndicatorType[] indicatorsField;
            
            private string localeField;
            
            /// <summary>
            /// The sequence number is a string, so sorting contacts by it needs a numeric parse.
            /// Otherwise "10" sorts before "2". Array order on reading is whatever order the
            /// elements had in the reply.
            /// </summary>
            public string ContactSequenceNumber {
                get {
                    return this.contactSequenceNumberField;
                }
                set {
                    this.contactSequenceNumberField = value;
                }
            }
            
            public string Salutation {
                get {
                    return this.salutationField;
                }
                set {
                    this.salutationField = value;
                }
            }
            
            public string FirstName {
                get {
                    return this.firstNameField;
                }
                set {
                    this.firstNameField = value;
                }
            }
            
            public string LastName {
                get {
                    return this.lastNameField;
                }
                set {
                    this.lastNameField = value;
                }
            }
            
            public string ContactFullName {
                get {
                    return this.contactFullNameField;
                }
                set {
                    this.contactFullNameField = value;
                }
            }
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            /// <summary>
            /// Flattened into repeated ContactMethods elements, one per ContactMethodType. The
            /// element name stays plural for each single entry because it comes from this
            /// attribute.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ContactMethods")]
            public ContactMethodType[] ContactMethods {
                get {
                    return this.contactMethodsField;
                }
                set {
                    this.contactMethodsField = value;
                }
            }
            
            /// <summary>
            /// Nests a DurationType, so availability is written as AvailabilityDuration containing
            /// StartDateTime and EndDateTime. Either one may be null and is then omitted.
            /// </summary>
            public DurationType AvailabilityDuration {
                get {
                    return this.availabilityDurationField;
                }
                set {
                    this.availabilityDurationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        /// <summary>
        /// A Type/Value pair like IDType, extended with its own Indicators array and a
        /// PrivateContactMethodId string. UserType.Contacts reuses this class, so a change here
        /// alters both contact and user payloads.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ContactMethodType {
            
            private string privateContactMethodIdField;
            
            private IndicatorType[] indicatorsField;
            
            private string typeField;
            
            private string valueField;
            
            public string PrivateContactMethodId {
                get {
                    return this.privateContactMethodIdField;
                }
                set {
                    this.privateContactMethodIdField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// Type/Value pair used as a flag. Many classes keep arrays of these rather than dedicated
        /// bool members, so a new flag needs no class change, but reading one means searching the
        /// array by Type and comparing Value as text. Some parents hold a single IndicatorType,
        /// such as DeviceType.IsEnabledIndicator and AccessPointType.WifiIndicator, where the
        /// property name identifies the flag.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class IndicatorType {
            
            private string typeField;
            
            private string valueField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// Start and end of a span, each a DateTimeType. Nothing checks that the end comes after
        /// the start or that both are set. A null side is simply left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class DurationType {
            
            private DateTimeType startDateTimeField;
            
            private DateTimeType endDateTimeField;
            
            public DateTimeType StartDateTime {
                get {
                    return this.startDateTimeField;
                }
                set {
                    this.startDateTimeField = value;
                }
            }
            
            public DateTimeType EndDateTime {
                get {
                    return this.endDateTimeField;
                }
                set {
                    this.endDateTimeField = value;
                }
            }
        }
        
        /// <summary>
        /// Postal address block in APCommon, reused for report, access point, consignee and
        /// customer addresses. GeoCodeStatus and GeoCodeQuality are plain strings with no
        /// enumeration behind them. Urbanization and the two postal code members are independent
        /// strings that no rule links together.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class AddressType {
            
            private string[] addressLineField;
            
            private string urbanizationField;
            
            private string cityField;
            
            private string primaryPostalCodeField;
            
            private string secondaryPostalCodeField;
            
            private string stateProvinceCodeField;
            
            private string countryCodeField;
            
            private LocationType[] locationField;
            
            private string geoCodeStatusField;
            
            private string geoCodeQualityField;
            
            /// <summary>
            /// AddressLine is a string array flattened into repeated AddressLine elements, in array
            /// order. For example, a three-line street address becomes three siblings, and reading
            /// keeps that order. A null array writes no lines, and an address with no lines reads
            /// back as null, not as an empty array.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
            public string[] AddressLine {
                get {
                    return this.addressLineField;
                }
                set {
                    this.addressLineField = value;
                }
            }
            
            public string Urbanization {
                get {
                    return this.urbanizationField;
                }
                set {
                    this.urbanizationField = value;
                }
            }
            
            public string City {
                get {
                    return this.cityField;
                }
                set {
                    this.cityField = value;
                }
            }
            
            public string PrimaryPostalCode {
                get {
                    return this.primaryPostalCodeField;
                }
                set {
                    this.primaryPostalCodeField = value;
                }
            }
            
            public string SecondaryPostalCode {
                get {
                    return this.secondaryPostalCodeField;
                }
                set {
                    this.secondaryPostalCodeField = value;
                }
            }
            
            public string StateProvinceCode {
                get {
                    return this.stateProvinceCodeField;
                }
                set {
                    this.stateProvinceCodeField = value;
                }
            }
            
            public string CountryCode {
                get {
                    return this.countryCodeField;
                }
                set {
                    this.countryCodeField = value;
                }
            }
            
            /// <summary>
            /// Repeats LocationType Type/Value pairs as flat Location siblings inside the address.
            /// No particular Type is required to be present.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Location")]
            public LocationType[] Location {
                get {
                    return this.locationField;
                }
                set {
                    this.locationField = value;
                }
            }
            
            public string GeoCodeStatus {
                get {
                    return this.geoCodeStatusField;
                }
                set {
                    this.geoCodeStatusField = value;
                }
            }
            
            public string GeoCodeQuality {
                get {
                    return this.geoCodeQualityField;
                }
                set {
                    this.geoCodeQualityField = value;
                }
            }
        }
        
        /// <summary>
        /// Type/Value pair also used for TransactionRefType.Locations. It is separate from IDType
        /// and NameType even though the elements it writes have the same shape.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class LocationType {
            
            private string typeField;
            
            private string valueField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// The element holding this type takes its name and namespace from the parent property.
        /// Type and Value are pinned to APCommon by their own attributes. Without those attributes
        /// they would inherit ACCESSPOINT from this class's XmlType, so removing them changes the
        /// qualified names the service sees.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class TrackingNumberType {
            
            private string typeField;
            
            private string valueField;
            
            /// <summary>
            /// The attribute gives no element name, so the element stays Type; the attribute only
            /// moves it into APCommon.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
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
        /// A closed period with StartDate, EndDate and a free-text Reason. No ordering check exists
        /// between start and end, and overlapping entries in a parent's list are kept as given.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class BlackOutScheduleType {
            
            private DateTimeType startDateField;
            
            private DateTimeType endDateField;
            
            private string reasonField;
            
            public DateTimeType StartDate {
                get {
                    return this.startDateField;
                }
                set {
                    this.startDateField = value;
                }
            }
            
            public DateTimeType EndDate {
                get {
                    return this.endDateField;
                }
                set {
                    this.endDateField = value;
                }
            }
            
            public string Reason {
                get {
                    return this.reasonField;
                }
                set {
                    this.reasonField = value;
                }
            }
        }
        
        /// <summary>
        /// Device record shared by ReportsType.DevicesList and AccessPointType.Device. DeviceId,
        /// SerialNumber and ModelNumber are independent strings that nothing checks for consistency
        /// with RequestType.SerialNumber or RequestType.ModelNumber.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class DeviceType {
            
            private string deviceIdField;
            
            private string serialNumberField;
            
            private string modelNumberField;
            
            private IndicatorType isEnabledIndicatorField;
            
            private string typeField;
            
            private DateTimeType[] deviceDatesField;
            
            private string returnReasonField;
            
            public string DeviceId {
                get {
                    return this.deviceIdField;
                }
                set {
                    this.deviceIdField = value;
                }
            }
            
            public string SerialNumber {
                get {
                    return this.serialNumberField;
                }
                set {
                    this.serialNumberField = value;
                }
            }
            
            public string ModelNumber {
                get {
                    return this.modelNumberField;
                }
                set {
                    this.modelNumberField = value;
                }
            }
            
            /// <summary>
            /// A single IndicatorType rather than a bool, so enabled status is whatever Value
            /// string the service uses. When the indicator is absent, the property reads back as
            /// null.
            /// </summary>
            public IndicatorType IsEnabledIndicator {
                get {
                    return this.isEnabledIndicatorField;
                }
                set {
                    this.isEnabledIndicatorField = value;
                }
            }
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            /// <summary>
            /// Flattened DeviceDates siblings. Because every entry has the same element name, the
            /// Type string inside each DateTimeType is the only member that distinguishes one
            /// device date from another.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("DeviceDates")]
            public DateTimeType[] DeviceDates {
                get {
                    return this.deviceDatesField;
                }
                set {
                    this.deviceDatesField = value;
                }
            }
            
            public string ReturnReason {
                get {
                    return this.returnReasonField;
                }
                set {
                    this.returnReasonField = value;
                }
            }
        }
        
        /// <summary>
        /// Filter block for a report request. Type, ID and Indicators are open strings and arrays.
        /// A ReportDuration range and a single ReportDate may both be set, since nothing here
        /// checks them against each other. Country and Capacity are plain strings sent as given.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReportRequestDetailsType {
            
            private string typeField;
            
            private IDType[] idField;
            
            private IndicatorType[] indicatorsField;
            
            private string countryField;
            
            private string capacityField;
            
            private DurationType reportDurationField;
            
            private DateTimeType reportDateField;
            
            private string reportFormatField;
            
            private string resultSetLimitField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            /// <summary>
            /// Repeated ID siblings, so several identifiers can narrow one report. An empty or null
            /// array sends no ID element at all.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            public string Country {
                get {
                    return this.countryField;
                }
                set {
                    this.countryField = value;
                }
            }
            
            public string Capacity {
                get {
                    return this.capacityField;
                }
                set {
                    this.capacityField = value;
                }
            }
            
            /// <summary>
            /// A start/end range nested as a DurationType. When null it is omitted, leaving
            /// ReportDate as the only time filter present.
            /// </summary>
            public DurationType ReportDuration {
                get {
                    return this.reportDurationField;
                }
                set {
                    this.reportDurationField = value;
                }
            }
            
            public DateTimeType ReportDate {
                get {
                    return this.reportDateField;
                }
                set {
                    this.reportDateField = value;
                }
            }
            
            public string ReportFormat {
                get {
                    return this.reportFormatField;
                }
                set {
                    this.reportFormatField = value;
                }
            }
            
            /// <summary>
            /// ResultSetLimit is a string, so no numeric bound is enforced locally. A non-numeric
            /// value is sent unchanged.
            /// </summary>
            public string ResultSetLimit {
                get {
                    return this.resultSetLimitField;
                }
                set {
                    this.resultSetLimitField = value;
                }
            }
        }
        
        /// <summary>
        /// Detail block of RetrieveMessagesRequest: one IDType and a RequestUpdateID string.
        /// RetrieveMessagesResponseDetailsType returns a RequestUpdateID of the same name alongside
        /// HasMoreMessage, so that returned value can be placed here on a following request.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RetrieveMessagesDetailsType {
            
            private IDType idField;
            
            private string requestUpdateIDField;
            
            public IDType ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            public string RequestUpdateID {
                get {
                    return this.requestUpdateIDField;
                }
                set {
                    this.requestUpdateIDField = value;
                }
            }
        }

        /// <summary>
        /// Detail block of GetPackageInfoRequest: a single IDType plus an ElectronicATN string.
        /// Neither member is required by the class, and a null one is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class GetPackageInfoDetailType {
            
            private IDType idField;       

            private string electronicATNField;

            public IDType ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }

            public string ElectronicATN {
                get {
                    return this.electronicATNField;
                }
                set {
                    this.electronicATNField = value;
                }
            }
        }

        /// <summary>
        /// Payload of UpdateShelfLocationRequest: one ShelfLocation string sent together with any
        /// number of TrackingNumber entries, plus IDs and inbound carrier data. Fields and
        /// properties are declared in the same order, which keeps the element order easy to read
        /// from the source.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class UpdateShelfLocationInfoType
        {
            private IDType[] idField;
            private TrackingNumberType[] trackingNumberField;
            private string shelfLocationField;
            private OTCAccountInformationType inboundCarrierInfoField;

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID
            {
                get
                {
                    return this.idField;
                }
                set
                {
                    this.idField = value;
                }
            }

            /// <summary>
            /// Several tracking numbers are written as several TrackingNumber siblings under the
            /// same single ShelfLocation. Nothing here pairs a separate shelf location with each
            /// number.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber
            {
                get
                {
                    return this.trackingNumberField;
                }
                set
                {
                    this.trackingNumberField = value;
                }
            }

            public string ShelfLocation
            {
                get
                {
                    return this.shelfLocationField;
                }
                set
                {
                    this.shelfLocationField = value;
                }
            }

            public OTCAccountInformationType InboundCarrierInfo
            {
                get
                {
                    return this.inboundCarrierInfoField;
                }
                set
                {
                    this.inboundCarrierInfoField = value;
                }
            }
        }

        /// <summary>
        /// Carrier account block reused in shelf updates, scan details, package details, OTC views,
        /// receipt tracking entries and package searches, so any change here reaches all of those
        /// payloads. OTCStatusIndicator and DropOffIndicator are strings, not bools.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class OTCAccountInformationType
        {
            private IDType[] idField;
            private string carrierTypeField;
            private AccountInformationType accountInfoField;
            private string oTCStatusIndicatorField;
            private string dropOffIndicatorField;

            /// <summary>
            /// Repeated ID siblings of IDType. The element name is stated explicitly, so renaming
            /// the property would not rename the element.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID
            {
                get
                {
                    return this.idField;
                }
                set
                {
                    this.idField = value;
                }
            }

            public string CarrierType
            {
                get
                {
                    return this.carrierTypeField;
                }
                set
                {
                    this.carrierTypeField = value;
                }
            }

            /// <summary>
            /// Nests an AccountInformationType, whose XmlType renames its schema type to
            /// ShipperAccountInfo. The element here is still called AccountInfo because the
            /// property name sets it.
            /// </summary>
            public AccountInformationType AccountInfo
            {
                get
                {
                    return this.accountInfoField;
                }
                set
                {
                    this.accountInfoField = value;
                }
            }

            public string OTCStatusIndicator
            {
                get
                {
                    return this.oTCStatusIndicatorField;
                }
                set
                {
                    this.oTCStatusIndicatorField = value;
                }
            }

            public string DropOffIndicator
            {
                get
                {
                    return this.dropOffIndicatorField;
                }
                set
                {
                    this.dropOffIndicatorField = value;
                }
            }
        }

        /// <summary>
        /// The first XmlType argument sets the schema type name to ShipperAccountInfo. That matters
        /// for generated schema and xsi:type, not for element names, which come from whichever
        /// property holds the object. Country, postal code, number and name are independent
        /// strings, and nothing formats or checks them.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("ShipperAccountInfo", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class AccountInformationType
        {
            private string accountNumberField;
            private string accountNameField;
            private string accountCountryField;
            private string accountPostalField;
            private IndicatorType clickCollectIndicatorField;

            /// <summary>
            /// The explicit element name equals the property name, so renaming the C# property
            /// later will not rename the AccountNumber element. The other members here lack this
            /// pin.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("AccountNumber")]
            public string AccountNumber
            {
                get
                {
                    return this.accountNumberField;
                }
                set
                {
                    this.accountNumberField = value;
                }
            }

            public string AccountName
            {
                get
                {
                    return this.accountNameField;
                }
                set
                {
                    this.accountNameField = value;
                }
            }

            public string AccountCountry
            {
                get
                {
                    return this.accountCountryField;
                }
                set
                {
                    this.accountCountryField = value;
                }
            }

            public string AccountPostal
            {
                get
                {
                    return this.accountPostalField;
                }
                set
                {
                    this.accountPostalField = value;
                }
            }

            /// <summary>
            /// A single IndicatorType, not a bool. A null value means the element is absent, which
            /// is different from an indicator present with some Value.
            /// </summary>
            public IndicatorType ClickCollectIndicator
            {
                get
                {
                    return this.clickCollectIndicatorField;
                }
                set
                {
                    this.clickCollectIndicatorField = value;
                }
            }
        }

        /// <summary>
        /// Root of a rate request. XmlRoot gives a namespace but no element name, so the root
        /// element is named after the class, RateRequest, and renaming the class renames the root.
        /// XmlSerializer normally writes members in property declaration order: ClientInformation,
        /// Request, then RateRequestDetails.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RateRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private RateRequestDetailsType rateRequestDetails;
            
            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }        

            public RateRequestDetailsType RateRequestDetails {
                get {
                    return this.rateRequestDetails;
                }
                set {
                    this.rateRequestDetails = value;
                }
            }

            /// <summary>
            /// Serializes the whole request on every read by passing this object, typed as
            /// RateRequest, to XMLHandler.SerializeToCustomXML. Nothing is cached, so the text
            /// reflects property values at the moment of the read. The property has only a getter,
            /// and XmlSerializer skips get-only non-collection members, so the XML text does not
            /// nest inside itself.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<RateRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// Wraps a single ShipperInformationType as the details block of RateRequest. A null
        /// ShipperInfo leaves the details element empty.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RateRequestDetailsType {
            
            private ShipperInformationType shipperInfoField;
            
            public ShipperInformationType ShipperInfo {
                get {
                    return this.shipperInfoField;
                }
                set {
                    this.shipperInfoField = value;
                }
            }
        }
        
        /// <summary>
        /// The ShipperInformation property is written as an element named ShipperAccountInfo, so
        /// the C# name and the XML name differ. Any XPath or raw-XML reading must use
        /// ShipperAccountInfo. Payer sits beside it as plain text.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ShipperInformationType {
            
            private AccountInformationType shipperAccountInfoField;
            
            private string payerField;
            
            /// <summary>
            /// The explicit name ShipperAccountInfo overrides the property name. The nested
            /// AccountInformationType contributes only its children, not another name.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ShipperAccountInfo")]
            public AccountInformationType ShipperInformation {
                get {
                    return this.shipperAccountInfoField;
                }
                set {
                    this.shipperAccountInfoField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Payer")]
            public string Payer {
                get {
                    return this.payerField;
                }
                set {
                    this.payerField = value;
                }
            }
        }
        
        /// <summary>
        /// Holds the shipper list of a SearchResponse. The C# property ShipperAccountInfo is
        /// written as repeated ShipperInformation elements. Inside each ShipperAccountInfoValue,
        /// the ShipperInformation property is written as ShipperAccountInfo. The names cross over,
        /// so the XML reads ShipperInformation containing ShipperAccountInfo, while the C# path
        /// reads ShipperAccountInfo[i].ShipperInformation.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchShipperInformationType {
            
            private ShipperAccountInfoValue[] shipperAccountInfoField;
            
            /// <summary>
            /// Flattened array. Three shippers give three ShipperInformation siblings directly
            /// under ShipperInformationList, with no extra wrapper between them.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ShipperInformation")]
            public ShipperAccountInfoValue[] ShipperAccountInfo {
                get {
                    return this.shipperAccountInfoField;
                }
                set {
                    this.shipperAccountInfoField = value;
                }
            }
        }
        
        /// <summary>
        /// Same two members and element names as ShipperInformationType, but a separate class. Its
        /// only use here is as the item type of SearchShipperInformationType.ShipperAccountInfo.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ShipperAccountInfoValue {
            
            private AccountInformationType shipperAccountInfoField;
            
            private string payerField;
            
            [System.Xml.Serialization.XmlElementAttribute("ShipperAccountInfo")]
            public AccountInformationType ShipperInformation {
                get {
                    return this.shipperAccountInfoField;
                }
                set {
                    this.shipperAccountInfoField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Payer")]
            public string Payer {
                get {
                    return this.payerField;
                }
                set {
                    this.payerField = value;
                }
            }
        }
        
        /// <summary>
        /// TrackingNumLength and TrackingNumPattern are strings. Nothing turns the pattern into a
        /// Regex or the length into an int, so checking a number against them needs a parse or a
        /// Regex built from this text.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ProvisioningInfoType {
            
            private string trackingNumLengthField;
            
            private string trackingNumPatternField;
            
            public string TrackingNumLength {
                get {
                    return this.trackingNumLengthField;
                }
                set {
                    this.trackingNumLengthField = value;
                }
            }
            
            public string TrackingNumPattern {
                get {
                    return this.trackingNumPatternField;
                }
                set {
                    this.trackingNumPatternField = value;
                }
            }
        }
        
        /// <summary>
        /// One entry of OTCInformationList in a ViewOTCResponse. OTCAccountInformation is pinned to
        /// ACCESSPOINT with an explicit name. LastUpdatedUser and LastUpdatedDate record an update
        /// as a string and a DateTimeType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class OTCInformationType {
            
            private OTCAccountInformationType oTCAccountInformationField;
            
            private ProvisioningInfoType[] provisioningInfoListField;
            
            private string lastUpdatedUserField;
            
            private DateTimeType lastUpdatedDateField;
            
            [System.Xml.Serialization.XmlElementAttribute("OTCAccountInformation", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public OTCAccountInformationType OTCAccountInformation {
                get {
                    return this.oTCAccountInformationField;
                }
                set {
                    this.oTCAccountInformationField = value;
                }
            }
            
            /// <summary>
            /// The wrapper ProvisioningInfoList follows this class's ACCESSPOINT namespace, while
            /// each ProvisioningInfo item is pinned to APCommon, so the wrapper and its items live
            /// in different namespaces. Null items are skipped because IsNullable is false.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("ProvisioningInfo", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0", IsNullable=false)]
            public ProvisioningInfoType[] ProvisioningInfoList {
                get {
                    return this.provisioningInfoListField;
                }
                set {
                    this.provisioningInfoListField = value;
                }
            }
            
            public string LastUpdatedUser {
                get {
                    return this.lastUpdatedUserField;
                }
                set {
                    this.lastUpdatedUserField = value;
                }
            }
            
            public DateTimeType LastUpdatedDate {
                get {
                    return this.lastUpdatedDateField;
                }
                set {
                    this.lastUpdatedDateField = value;
                }
            }
        }
        
        /// <summary>
        /// Details of ViewOTCRequest: a Type string and one OTCAccountInformationType. Either may
        /// be null and is then omitted.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ViewOTCRequestDetailsType {
            
            private string typeField;
            
            private OTCAccountInformationType oTCAccountInformationField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            public OTCAccountInformationType OTCAccountInformation {
                get {
                    return this.oTCAccountInformationField;
                }
                set {
                    this.oTCAccountInformationField = value;
                }
            }
        }
        
        /// <summary>
        /// Enrollment payload: locale, consignee name parts, address and email, plus tracking
        /// numbers repeated as flat TrackingNumber elements. ConsigneeAddress is a full
        /// AddressType, so its children carry APCommon while the ConsigneeAddress element stays in
        /// ACCESSPOINT. The email is a plain string with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MyChoiceEnrollmentDetailsType {
            
            private string localeField;
            
            private TrackingNumberType[] trackingNumberField;
            
            private string consigneeFirstNameField;
            
            private string consigneeLastNameField;
            
            private AddressType consigneeAddressField;
            
            private string consigneeEmailAddressField;
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            public string ConsigneeFirstName {
                get {
                    return this.consigneeFirstNameField;
                }
                set {
                    this.consigneeFirstNameField = value;
                }
            }
            
            public string ConsigneeLastName {
                get {
                    return this.consigneeLastNameField;
                }
                set {
                    this.consigneeLastNameField = value;
                }
            }
            
            public AddressType ConsigneeAddress {
                get {
                    return this.consigneeAddressField;
                }
                set {
                    this.consigneeAddressField = value;
                }
            }
            
            public string ConsigneeEmailAddress {
                get {
                    return this.consigneeEmailAddressField;
                }
                set {
                    this.consigneeEmailAddressField = value;
                }
            }
        }
        
        /// <summary>
        /// Package-level flags and consignee data. MyChoiceEligibility, AddresseeOnlyIndicator and
        /// EPRAIndicator are strings, not bools. This class is unrelated to PackageDetailsType
        /// (plural), which is the much larger per-package record in package lists, despite the
        /// near-identical names.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageDetailType {
            
            private string myChoiceEligibilityField;
            
            private CustomerInfoType consigneeInfoField;
            
            private string addresseeOnlyIndicatorField;
            
            private string ePRAIndicatorField;
            
            public string MyChoiceEligibility {
                get {
                    return this.myChoiceEligibilityField;
                }
                set {
                    this.myChoiceEligibilityField = value;
                }
            }
            
            public CustomerInfoType ConsigneeInfo {
                get {
                    return this.consigneeInfoField;
                }
                set {
                    this.consigneeInfoField = value;
                }
            }
            
            public string AddresseeOnlyIndicator {
                get {
                    return this.addresseeOnlyIndicatorField;
                }
                set {
                    this.addresseeOnlyIndicatorField = value;
                }
            }
            
            public string EPRAIndicator {
                get {
                    return this.ePRAIndicatorField;
                }
                set {
                    this.ePRAIndicatorField = value;
                }
            }
        }
        
        /// <summary>
        /// A name and an address, in APCommon. Used for PackageDetailType.ConsigneeInfo,
        /// ScanDetailsType.CustomerInfo and ScanResponse.ConsigneeInfo, so all three share one
        /// layout.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class CustomerInfoType {
            
            private string customerNameField;
            
            private AddressType customerAddressField;
            
            public string CustomerName {
                get {
                    return this.customerNameField;
                }
                set {
                    this.customerNameField = value;
                }
            }
            
            public AddressType CustomerAddress {
                get {
                    return this.customerAddressField;
                }
                set {
                    this.customerAddressField = value;
                }
            }
        }
        
        /// <summary>
        /// Package authorisation data: one tracking number, flat Indicator siblings, consignee
        /// name, attention name and address, and a nested PackageDetailType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageAuthInfoType {
            
            private string trackingNumberField;
            
            private IndicatorType[] indicatorField;
            
            private string consigneeNameField;
            
            private string consigneeAttentionNameField;
            
            private AddressType consigneeAddressField;
            
            private PackageDetailType packageDetailsField;
            
            /// <summary>
            /// TrackingNumber is a plain string here, unlike most classes, which use
            /// TrackingNumberType. The XML therefore carries the number as element text rather than
            /// as a Type/Value pair.
            /// </summary>
            public string TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicator")]
            public IndicatorType[] Indicator {
                get {
                    return this.indicatorField;
                }
                set {
                    this.indicatorField = value;
                }
            }
            
            public string ConsigneeName {
                get {
                    return this.consigneeNameField;
                }
                set {
                    this.consigneeNameField = value;
                }
            }
            
            public string ConsigneeAttentionName {
                get {
                    return this.consigneeAttentionNameField;
                }
                set {
                    this.consigneeAttentionNameField = value;
                }
            }
            
            public AddressType ConsigneeAddress {
                get {
                    return this.consigneeAddressField;
                }
                set {
                    this.consigneeAddressField = value;
                }
            }
            
            public PackageDetailType PackageDetails {
                get {
                    return this.packageDetailsField;
                }
                set {
                    this.packageDetailsField = value;
                }
            }
        }
        
        /// <summary>
        /// Uses XmlRoot instead of XmlType. The root name SearchRequestDetails applies only when
        /// this object is serialized on its own, as its XML property does. When it sits inside
        /// SearchRequest, the element name comes from the SearchRequestDetails property, and the
        /// XmlRoot settings play no part. The report window members repeat those of
        /// ReportRequestDetailsType.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("SearchRequestDetails", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchRequestDetailsType {
            
            private string typeField;
            
            private string valueField;
            
            private IDType[] idField;

            private string countryField;

            private DurationType reportDurationField;

            private DateTimeType reportDateField;

            private string reportFormatField;

            private string resultSetLimitField;

            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }

            public string Value
            {
                get
                {
                    return this.valueField;
                }
                set
                {
                    this.valueField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }

            public string Country {
                get {
                    return this.countryField;
                }
                set {
                    this.countryField = value;
                }
            }

            public DurationType ReportDuration {
                get {
                    return this.reportDurationField;
                }
                set {
                    this.reportDurationField = value;
                }
            }

            public DateTimeType ReportDate {
                get {
                    return this.reportDateField;
                }
                set {
                    this.reportDateField = value;
                }
            }

            public string ReportFormat {
                get {
                    return this.reportFormatField;
                }
                set {
                    this.reportFormatField = value;
                }
            }

            public string ResultSetLimit {
                get {
                    return this.resultSetLimitField;
                }
                set {
                    this.resultSetLimitField = value;
                }
            }

            /// <summary>
            /// Serializes only this details block, with SearchRequestDetails as the root.
            /// SearchRequest.XML serializes the full request including this block, so the two
            /// strings differ in their root and in what surrounds these fields.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<SearchRequestDetailsType>(this);
                }
            }
        }
        
        /// <summary>
        /// A statement number string with its date as a DateTimeType. Nothing links the number to
        /// any other member here.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class StatementType {
            
            private string statementNumberField;
            
            private DateTimeType statementDateField;
            
            public string StatementNumber {
                get {
                    return this.statementNumberField;
                }
                set {
                    this.statementNumberField = value;
                }
            }
            
            public DateTimeType StatementDate {
                get {
                    return this.statementDateField;
                }
                set {
                    this.statementDateField = value;
                }
            }
        }
        
        /// <summary>
        /// Promotion text paired with its Locale. Several entries in AccessPointType.PromotionText
        /// can carry different locales, and nothing stops two entries from sharing one.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PromotionalTextType {
            
            private string promotionTextField;
            
            private string localeField;
            
            public string PromotionText {
                get {
                    return this.promotionTextField;
                }
                set {
                    this.promotionTextField = value;
                }
            }
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        /// <summary>
        /// Dow and LatestPickupTime. Dow is an opaque string, and the time is a full DateTimeType
        /// whose Date may be unset when only a time of day matters.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PickupTimesType {
            
            private string dowField;
            
            private DateTimeType latestPickupTimeField;
            
            public string Dow {
                get {
                    return this.dowField;
                }
                set {
                    this.dowField = value;
                }
            }
            
            public DateTimeType LatestPickupTime {
                get {
                    return this.latestPickupTimeField;
                }
                set {
                    this.latestPickupTimeField = value;
                }
            }
        }
        
        /// <summary>
        /// A Service string plus flat PickupTimes siblings. Several PickupTimes entries can share
        /// the same Dow because nothing here enforces uniqueness.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PickupScheduleType {
            
            private string serviceField;
            
            private PickupTimesType[] pickupTimesField;
            
            public string Service {
                get {
                    return this.serviceField;
                }
                set {
                    this.serviceField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PickupTimes")]
            public PickupTimesType[] PickupTimes {
                get {
                    return this.pickupTimesField;
                }
                set {
                    this.pickupTimesField = value;
                }
            }
        }
        
        /// <summary>
        /// Image content is held as a string. Nothing is encoded or decoded here, so the service's
        /// text passes through unchanged, and turning it into bytes is left to callers.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ImageType {
            
            private string typeField;
            
            private string imageField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            public string Image {
                get {
                    return this.imageField;
                }
                set {
                    this.imageField = value;
                }
            }
        }
        
        /// <summary>
        /// All four members are strings, with no numeric checks or unit conversion. AccessPointType
        /// reaches them through CapacityInformationType.Storage.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class StorageType {
            
            private string uomDimensionField;
            
            private string storageLocationField;
            
            private string storageSpaceField;
            
            private string storageDistanceField;
            
            public string UomDimension {
                get {
                    return this.uomDimensionField;
                }
                set {
                    this.uomDimensionField = value;
                }
            }
            
            public string StorageLocation {
                get {
                    return this.storageLocationField;
                }
                set {
                    this.storageLocationField = value;
                }
            }
            
            public string StorageSpace {
                get {
                    return this.storageSpaceField;
                }
                set {
                    this.storageSpaceField = value;
                }
            }
            
            public string StorageDistance {
                get {
                    return this.storageDistanceField;
                }
                set {
                    this.storageDistanceField = value;
                }
            }
        }
        
        /// <summary>
        /// CustomerRequestCapacity, OperationRequestCapacity and Inventory are strings, so
        /// comparing inventory with capacity needs parsing. UnlimitedCapacityIndicator is a single
        /// IndicatorType, and Storage repeats StorageType entries as flat siblings.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class CapacityInformationType {
            
            private string customerRequestCapacityField;
            
            private string operationRequestCapacityField;
            
            private string inventoryField;
            
            private IndicatorType unlimitedCapacityIndicatorField;
            
            private StorageType[] storageField;
            
            public string CustomerRequestCapacity {
                get {
                    return this.customerRequestCapacityField;
                }
                set {
                    this.customerRequestCapacityField = value;
                }
            }
            
            public string OperationRequestCapacity {
                get {
                    return this.operationRequestCapacityField;
                }
                set {
                    this.operationRequestCapacityField = value;
                }
            }
            
            public string Inventory {
                get {
                    return this.inventoryField;
                }
                set {
                    this.inventoryField = value;
                }
            }
            
            public IndicatorType UnlimitedCapacityIndicator {
                get {
                    return this.unlimitedCapacityIndicatorField;
                }
                set {
                    this.unlimitedCapacityIndicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Storage")]
            public StorageType[] Storage {
                get {
                    return this.storageField;
                }
                set {
                    this.storageField = value;
                }
            }
        }
        
        /// <summary>
        /// A milestone name string and its DateTimeType. AccessPointType holds these as flat
        /// MileStoneInformation siblings in the order given.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MileStoneInformationType {
            
            private string milestoneNameField;
            
            private DateTimeType milestoneDateField;
            
            public string MilestoneName {
                get {
                    return this.milestoneNameField;
                }
                set {
                    this.milestoneNameField = value;
                }
            }
            
            public DateTimeType MilestoneDate {
                get {
                    return this.milestoneDateField;
                }
                set {
                    this.milestoneDateField = value;
                }
            }
        }
        
        /// <summary>
        /// A comment paired with its Locale, in ACCESSPOINT. DirectionType has the same two-member
        /// shape for ground directions but is a distinct class.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PublicCommentsType {
            
            private string commentField;
            
            private string localeField;
            
            public string Comment {
                get {
                    return this.commentField;
                }
                set {
                    this.commentField = value;
                }
            }
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class DirectionType {
            
            private string directionTextField;
            
            private string localeField;
            
            public string DirectionText {
                get {
                    return this.directionTextField;
                }
                set {
                    this.directionTextField = value;
                }
            }
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        /// <summary>
        /// Internal comment record in APCommon: when it was made, by which user ID, and the text.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class CommentsType {
            
            private DateTimeType dateTimeField;
            
            private string userIdField;
            
            private string commentDataField;

            /// <summary>
            /// Inside this class the simple name DateTime refers to this property, so any code
            /// added here that needs the framework struct must write System.DateTime.
            /// </summary>
            public DateTimeType DateTime {
                get {
                    return this.dateTimeField;
                }
                set {
                    this.dateTimeField = value;
                }
            }

            public string UserId {
                get {
                    return this.userIdField;
                }
                set {
                    this.userIdField = value;
                }
            }

            public string CommentData {
                get {
                    return this.commentDataField;
                }
                set {
                    this.commentDataField = value;
                }
            }
        }
        
        /// <summary>
        /// One changed element, with its name and its previous and new values, all as strings. A
        /// change to a value of any kind is recorded as text before and after.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ChangeLogDetailType {
            
            private string elementNameField;
            
            private string previousValueField;
            
            private string newValueField;
            
            public string ElementName {
                get {
                    return this.elementNameField;
                }
                set {
                    this.elementNameField = value;
                }
            }
            
            public string PreviousValue {
                get {
                    return this.previousValueField;
                }
                set {
                    this.previousValueField = value;
                }
            }
            
            public string NewValue {
                get {
                    return this.newValueField;
                }
                set {
                    this.newValueField = value;
                }
            }
        }
        
        /// <summary>
        /// One change event with its time and user, and flat ChangeLogDetail siblings, one per
        /// changed element. As in CommentsType, the property named DateTime hides System.DateTime
        /// inside the class.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ChangeLogType {
            
            private DateTimeType dateTimeField;
            
            private string userIdField;
            
            private ChangeLogDetailType[] changeLogDetailField;

            public DateTimeType DateTime {
                get {
                    return this.dateTimeField;
                }
                set {
                    this.dateTimeField = value;
                }
            }

            public string UserId {
                get {
                    return this.userIdField;
                }
                set {
                    this.userIdField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ChangeLogDetail")]
            public ChangeLogDetailType[] ChangeLogDetail {
                get {
                    return this.changeLogDetailField;
                }
                set {
                    this.changeLogDetailField = value;
                }
            }
        }
        
        /// <summary>
        /// LabelFormat, LabelWidth and LabelHeight are strings. No unit, range or numeric check is
        /// attached here.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class LabelSpecificationType {
            
            private string labelFormatField;
            
            private string labelWidthField;
            
            private string labelHeightField;
            
            public string LabelFormat {
                get {
                    return this.labelFormatField;
                }
                set {
                    this.labelFormatField = value;
                }
            }
            
            public string LabelWidth {
                get {
                    return this.labelWidthField;
                }
                set {
                    this.labelWidthField = value;
                }
            }
            
            public string LabelHeight {
                get {
                    return this.labelHeightField;
                }
                set {
                    this.labelHeightField = value;
                }
            }
        }
        
        /// <summary>
        /// One day's hours. OpenHours and CloseHours are full DateTimeType values, and
        /// CloseIndicator is a single IndicatorType. Nothing checks that close is after open or
        /// that each Dow appears only once in AccessPointType.Schedule.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ScheduleType {
            
            private string dowField;
            
            private DateTimeType openHoursField;
            
            private DateTimeType closeHoursField;
            
            private IndicatorType closeIndicatorField;
            
            public string Dow {
                get {
                    return this.dowField;
                }
                set {
                    this.dowField = value;
                }
            }
            
            public DateTimeType OpenHours {
                get {
                    return this.openHoursField;
                }
                set {
                    this.openHoursField = value;
                }
            }
            
            public DateTimeType CloseHours {
                get {
                    return this.closeHoursField;
                }
                set {
                    this.closeHoursField = value;
                }
            }
            
            public IndicatorType CloseIndicator {
                get {
                    return this.closeIndicatorField;
                }
                set {
                    this.closeIndicatorField = value;
                }
            }
        }
        
        /// <summary>
        /// Holds a single BusinessDescription string. AccessPointType.BusinessClassifications
        /// repeats these as flat siblings.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class BusinessClassificationType {
            
            private string businessDescriptionField;
            
            public string BusinessDescription {
                get {
                    return this.businessDescriptionField;
                }
                set {
                    this.businessDescriptionField = value;
                }
            }

        }

        /// <summary>
        /// Body of a RetrieveMessagesResponse. MessageDetailsList is a single element whose
        /// MessageDetails children repeat flat, giving MessageDetailsList containing MessageDetails
        /// elements. Each member names its element explicitly, so renaming a property leaves the
        /// XML name unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RetrieveMessagesResponseDetailsType
        {
            private string RequestUpdateIDField;
            private string HasMoreMessageField;
            private MessageDetailsListType messageDetailsListField;
            [System.Xml.Serialization.XmlElementAttribute("RequestUpdateID")]
            public string RequestUpdateID
            {
                get
                {
                    return this.RequestUpdateIDField;
                }
                set
                {
                    this.RequestUpdateIDField = value;
                }
            }
            /// <summary>
            /// HasMoreMessage is a string, not a bool, so deciding whether to ask for more means
            /// comparing its text. RetrieveMessagesResp exposes a bool, IsMorePackageAvailable,
            /// that has to be derived from it elsewhere.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("HasMoreMessage")]
            public string HasMoreMessage
            {
                get
                {
                    return this.HasMoreMessageField;
                }
                set
                {
                    this.HasMoreMessageField = value;
                }
            }
            [System.Xml.Serialization.XmlElementAttribute("MessageDetailsList")]
            public MessageDetailsListType MessageDetailsList
            {
                get
                {
                    return this.messageDetailsListField;
                }
                set
                {
                    this.messageDetailsListField = value;
                }
            }
        }

        /// <summary>
        /// A one-member holder that gives the MessageDetails items their parent element. When no
        /// MessageDetails children are present, the array reads back as null, not as a zero-length
        /// array.
        /// </summary>
        public class MessageDetailsListType
        {
            private MessageDetailsType[] MessageDetailsField;
            [System.Xml.Serialization.XmlElementAttribute("MessageDetails")]
            public MessageDetailsType[] MessageDetails
            {
                get
                {
                    return this.MessageDetailsField;
                }
                set
                {
                    this.MessageDetailsField = value;
                }
            }
        }

        /// <summary>
        /// One message. Every member has an XmlElement whose name equals its property name, which
        /// pins the element names against renames. The three date members use the dedicated
        /// MessageExpiryDateType, MessageCreatedDateType and MessageLastUpdateDateType classes
        /// rather than DateTimeType, so they hold only Date, or Date and Time.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MessageDetailsType
        {
            private string IDField;
            private string ContentField;
            private string CategoryCodeField;
            private string SubjectField;
            private MessageExpiryDateType MessageExpiryDateField;
            private string ReadIndicatorField;
            private string SentFromUserIDField;
            private string AccessPointIDField;
            private MessageCreatedDateType MessageCreatedDateTypeField;
            private MessageLastUpdateDateType MessageLastUpdateDateTypeField;
            private string CountryCodeField;

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public string ID
            {
                get
                {
                    return this.IDField;
                }
                set
                {
                    this.IDField = value;
                }
            }
            [System.Xml.Serialization.XmlElementAttribute("Content")]
            public string Content
            {
                get
                {
                    return this.ContentField;
                }
                set
                {
                    this.ContentField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("CategoryCode")]
            public string CategoryCode
            {
                get
                {
                    return this.CategoryCodeField;
                }
                set
                {
                    this.CategoryCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Subject")]
            public string Subject
            {
                get
                {
                    return this.SubjectField;
                }
                set
                {
                    this.SubjectField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("MessageExpiryDate")]
            public MessageExpiryDateType MessageExpiryDate
            {
                get
                {
                    return this.MessageExpiryDateField;
                }
                set
                {
                    this.MessageExpiryDateField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ReadIndicator")]
            public string ReadIndicator
            {
                get
                {
                    return this.ReadIndicatorField;
                }
                set
                {
                    this.ReadIndicatorField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("SentFromUserID")]
            public string SentFromUserID
            {
                get
                {
                    return this.SentFromUserIDField;
                }
                set
                {
                    this.SentFromUserIDField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("AccessPointID")]
            public string AccessPointID
            {
                get
                {
                    return this.AccessPointIDField;
                }
                set
                {
                    this.AccessPointIDField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("MessageCreatedDate")]
            public MessageCreatedDateType MessageCreatedDate
            {
                get
                {
                    return this.MessageCreatedDateTypeField;
                }
                set
                {
                    this.MessageCreatedDateTypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("MessageLastUpdateDate")]
            public MessageLastUpdateDateType MessageLastUpdateDate
            {
                get
                {
                    return this.MessageLastUpdateDateTypeField;
                }
                set
                {
                    this.MessageLastUpdateDateTypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
            public string CountryCode
            {
                get
                {
                    return this.CountryCodeField;
                }
                set
                {
                    this.CountryCodeField = value;
                }
            }
        }

        /// <summary>
        /// Only a Date string, pinned to APCommon. Unlike DateTimeType, it has no Time or
        /// TimeZoneOffset to read, so an expiry carries day precision at most.
        /// </summary>
        public class MessageExpiryDateType
        {

            private string DateField;

            [System.Xml.Serialization.XmlElementAttribute("Date", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Date
            {
                get
                {
                    return this.DateField;
                }
                set
                {
                    this.DateField = value;
                }
            }
        }

        /// <summary>
        /// Date and Time strings, each pinned to APCommon by its own attribute, because the class
        /// has no XmlType to supply a namespace.
        /// </summary>
        public class MessageCreatedDateType
        {
            private string DateField;
            private string TimeField;
            [System.Xml.Serialization.XmlElementAttribute("Date", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Date
            {
                get
                {
                    return this.DateField;
                }
                set
                {
                    this.DateField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Time", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Time
            {
                get
                {
                    return this.TimeField;
                }
                set
                {
                    this.TimeField = value;
                }
            }
        }

        /// <summary>
        /// Same layout as MessageCreatedDateType but a separate class. Both exist side by side in
        /// MessageDetailsType, so they cannot be swapped without changing the declared property
        /// types.
        /// </summary>
        public class MessageLastUpdateDateType
        {
            private string DateField;
            private string TimeField;
            [System.Xml.Serialization.XmlElementAttribute("Date", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Date
            {
                get
                {
                    return this.DateField;
                }
                set
                {
                    this.DateField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Time", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Time
            {
                get
                {
                    return this.TimeField;
                }
                set
                {
                    this.TimeField = value;
                }
            }
        }

        /// <summary>
        /// Full access point profile returned in ViewAccessPointResponse and ViewAPType. Almost
        /// every collection, including Schedule, BlackOutSchedule, Device, ContactInformation,
        /// Image and Delivery, is flattened into repeated siblings with no wrapper, unlike
        /// ReportsType, which wraps its schedule and device lists. Flags come in three forms: a
        /// single IndicatorType (AnalogPhoneIndicator, WifiIndicator), an IndicatorType array
        /// (Indicator), and plain strings (ShelfLocationRequiredIndicator,
        /// ShelfLocationCaptureIndicator).
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class AccessPointType {
            
            private string businessNameField;
            
            private string countryCodeField;
            
            private BusinessClassificationType[] businessClassificationsField;
            
            private string programStateField;
            
            private AccountInformationType accountInformationField;
            
            [System.Xml.Serialization.XmlElementAttribute("AddressInformation", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            private AddressType addressInformationField;
            
            private APContactInfoType[] contactInformationField;
            
            private ScheduleType[] scheduleField;
            
            private BlackOutScheduleType[] blackOutScheduleField;
            
            private LabelSpecificationType labelSpecificationField;
            
            private PrinterInformationType[] printerInformationField;
            
            private IndicatorType[] indicatorField;
            
            private ChangeLogType[] changeLogField;
            
            private CommentsType[] commentsField;
            
            private DirectionType[] groundDirectionsField;
            
            private DeviceType[] deviceField;
            
            private PublicCommentsType[] publicCommentsField;
            
            private MileStoneInformationType[] mileStoneInformationField;
            
            private CapacityInformationType capacityInformationField;
            
            private string timeZoneOffsetField;
            
            private string webSiteURLField;
            
            private ImageType[] imageField;
            
            private IndicatorType analogPhoneIndicatorField;
            
            private IndicatorType wifiIndicatorField;
            
            private string[] deliveryField;
            
            private string computerField;
            
            private string computerOtherField;
            
            private string salesRepresentativeField;
            
            private PickupScheduleType[] pickupScheduleField;
            
            private PromotionalTextType[] promotionTextField;
            
            private string pickupTypeField;
            
            private string shelfLocationRequiredIndicatorField;
            
            private string shelfLocationCaptureIndicatorField;
            
            private SmartPUNotifyByTimeType[] smartPUNotifyByTimeField;

            [System.Xml.Serialization.XmlElementAttribute("BusinessName")]
            public string BusinessName {
                get {
                    return this.businessNameField;
                }
                set {
                    this.businessNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
            public string CountryCode {
                get {
                    return this.countryCodeField;
                }
                set {
                    this.countryCodeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("BusinessClassifications")]
            public BusinessClassificationType[] BusinessClassifications {
                get {
                    return this.businessClassificationsField;
                }
                set {
                    this.businessClassificationsField = value;
                }
            }
            
            /// <summary>
            /// The explicit namespace equals the class namespace and the element name equals the
            /// property name, so both are pinned against renames. The value is a plain string,
            /// unlike ReportsType's ProgramStatesList of ProgramStateType.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ProgramState", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public string ProgramState {
                get {
                    return this.programStateField;
                }
                set {
                    this.programStateField = value;
                }
            }
            
            /// <summary>
            /// Nests an AccountInformationType. Its schema type name is ShipperAccountInfo, but the
            /// element here is AccountInformation, taken from this property.
            /// </summary>
            public AccountInformationType AccountInformation {
                get {
                    return this.accountInformationField;
                }
                set {
                    this.accountInformationField = value;
                }
            }
            
            /// <summary>
            /// The AddressInformation element name comes from this property. The address lines and
            /// city inside it take APCommon from AddressType.
            /// </summary>
            public AddressType AddressInformation {
                get {
                    return this.addressInformationField;
                }
                set {
                    this.addressInformationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ContactInformation")]
            public APContactInfoType[] ContactInformation {
                get {
                    return this.contactInformationField;
                }
                set {
                    this.contactInformationField = value;
                }
            }
            
            /// <summary>
            /// Flat Schedule siblings, one ScheduleType each. Their order on reading is the
            /// document order, and nothing sorts them by Dow.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Schedule")]
            public ScheduleType[] Schedule {
                get {
                    return this.scheduleField;
                }
                set {
                    this.scheduleField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("BlackOutSchedule")]
            public BlackOutScheduleType[] BlackOutSchedule {
                get {
                    return this.blackOutScheduleField;
                }
                set {
                    this.blackOutScheduleField = value;
                }
            }
            
            public LabelSpecificationType LabelSpecification {
                get {
                    return this.labelSpecificationField;
                }
                set {
                    this.labelSpecificationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PrinterInformation")]
            public PrinterInformationType[] PrinterInformation {
                get {
                    return this.printerInformationField;
                }
                set {
                    this.printerInformationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicator")]
            public IndicatorType[] Indicator {
                get {
                    return this.indicatorField;
                }
                set {
                    this.indicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ChangeLog")]
            public ChangeLogType[] ChangeLog {
                get {
                    return this.changeLogField;
                }
                set {
                    this.changeLogField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Comments")]
            public CommentsType[] Comments {
                get {
                    return this.commentsField;
                }
                set {
                    this.commentsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("GroundDirections")]
            public DirectionType[] GroundDirections {
                get {
                    return this.groundDirectionsField;
                }
                set {
                    this.groundDirectionsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Device")]
            public DeviceType[] Device {
                get {
                    return this.deviceField;
                }
                set {
                    this.deviceField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PublicComments")]
            public PublicCommentsType[] PublicComments {
                get {
                    return this.publicCommentsField;
                }
                set {
                    this.publicCommentsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("MileStoneInformation")]
            public MileStoneInformationType[] MileStoneInformation {
                get {
                    return this.mileStoneInformationField;
                }
                set {
                    this.mileStoneInformationField = value;
                }
            }
            
            /// <summary>
            /// A single nested CapacityInformationType. When it is absent the property stays null,
            /// so callers must null-check before reading capacity figures.
            /// </summary>
            public CapacityInformationType CapacityInformation {
                get {
                    return this.capacityInformationField;
                }
                set {
                    this.capacityInformationField = value;
                }
            }
            
            /// <summary>
            /// A second offset string, separate from the per-date TimeZoneOffset in DateTimeType.
            /// Nothing keeps the two consistent.
            /// </summary>
            public string TimeZoneOffset {
                get {
                    return this.timeZoneOffsetField;
                }
                set {
                    this.timeZoneOffsetField = value;
                }
            }
            
            public string WebSiteURL {
                get {
                    return this.webSiteURLField;
                }
                set {
                    this.webSiteURLField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Image")]
            public ImageType[] Image {
                get {
                    return this.imageField;
                }
                set {
                    this.imageField = value;
                }
            }
            
            public IndicatorType AnalogPhoneIndicator {
                get {
                    return this.analogPhoneIndicatorField;
                }
                set {
                    this.analogPhoneIndicatorField = value;
                }
            }
            
            public IndicatorType WifiIndicator {
                get {
                    return this.wifiIndicatorField;
                }
                set {
                    this.wifiIndicatorField = value;
                }
            }
            
            /// <summary>
            /// A string array flattened into repeated Delivery elements, each holding one text
            /// value. Duplicates are kept as given.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Delivery")]
            public string[] Delivery {
                get {
                    return this.deliveryField;
                }
                set {
                    this.deliveryField = value;
                }
            }
            
            public string Computer {
                get {
                    return this.computerField;
                }
                set {
                    this.computerField = value;
                }
            }
            
            public string ComputerOther {
                get {
                    return this.computerOtherField;
                }
                set {
                    this.computerOtherField = value;
                }
            }
            
            public string SalesRepresentative {
                get {
                    return this.salesRepresentativeField;
                }
                set {
                    this.salesRepresentativeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PickupSchedule")]
            public PickupScheduleType[] PickupSchedule {
                get {
                    return this.pickupScheduleField;
                }
                set {
                    this.pickupScheduleField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PromotionText")]
            public PromotionalTextType[] PromotionText {
                get {
                    return this.promotionTextField;
                }
                set {
                    this.promotionTextField = value;
                }
            }
            
            public string PickupType {
                get {
                    return this.pickupTypeField;
                }
                set {
                    this.pickupTypeField = value;
                }
            }
            
            public string ShelfLocationRequiredIndicator {
                get {
                    return this.shelfLocationRequiredIndicatorField;
                }
                set {
                    this.shelfLocationRequiredIndicatorField = value;
                }
            }
            
            public string ShelfLocationCaptureIndicator {
                get {
                    return this.shelfLocationCaptureIndicatorField;
                }
                set {
                    this.shelfLocationCaptureIndicatorField = value;
                }
            }
            
            /// <summary>
            /// Has no XmlElement or XmlArrayItem attribute, so XmlSerializer writes it as a wrapper
            /// element SmartPUNotifyByTime containing one item per entry, named after the item
            /// type, SmartPUNotifyByTimeType. It is thus the exception to the flat collections
            /// above.
            /// </summary>
            public SmartPUNotifyByTimeType[] SmartPUNotifyByTime {
                get {
                    return this.smartPUNotifyByTimeField;
                }
                set {
                    this.smartPUNotifyByTimeField = value;
                }
            }
        }
        
        /// <summary>
        /// PrinterIP and PrinterPort are strings, and nothing parses them into an address or a port
        /// number. DefaultPrintIndicator is text too, so nothing here ensures that only one printer
        /// in AccessPointType.PrinterInformation is marked as default.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PrinterInformationType {
            
            private string printerNameField;
            
            private string printerIPField;
            
            private string printerPortField;
            
            private string defaultPrintIndicatorField;
            
            public string PrinterName {
                get {
                    return this.printerNameField;
                }
                set {
                    this.printerNameField = value;
                }
            }
            
            public string PrinterIP {
                get {
                    return this.printerIPField;
                }
                set {
                    this.printerIPField = value;
                }
            }
            
            public string PrinterPort {
                get {
                    return this.printerPortField;
                }
                set {
                    this.printerPortField = value;
                }
            }
            
            public string DefaultPrintIndicator {
                get {
                    return this.defaultPrintIndicatorField;
                }
                set {
                    this.defaultPrintIndicatorField = value;
                }
            }
        }
        
        /// <summary>
        /// Holds a DOW string, a pickup type code and description, and a cut-off DateTimeType. The
        /// backing field DOWField is capitalised, but only the property name DOW affects the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SmartPUNotifyByTimeType {
            
            private string DOWField;
            
            private string pickupTypeCodeField;
            
            private string pickupTypeDescriptionField;
            
            private DateTimeType notifyByCutOffTimeField;
            
            public string DOW {
                get {
                    return this.DOWField;
                }
                set {
                    this.DOWField = value;
                }
            }
            
            public string PickupTypeCode {
                get {
                    return this.pickupTypeCodeField;
                }
                set {
                    this.pickupTypeCodeField = value;
                }
            }
            
            public string PickupTypeDescription {
                get {
                    return this.pickupTypeDescriptionField;
                }
                set {
                    this.pickupTypeDescriptionField = value;
                }
            }
            
            public DateTimeType NotifyByCutOffTime {
                get {
                    return this.notifyByCutOffTimeField;
                }
                set {
                    this.notifyByCutOffTimeField = value;
                }
            }
        }
        
        /// <summary>
        /// Pairs a ResponseType with an AccessPointType, the same two members as
        /// ViewAccessPointResponse, but as an XmlType rather than a root. Here the AccessPoint
        /// element gets ACCESSPOINT from the class, whereas ViewAccessPointResponse sets it
        /// explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ViewAPType {
            
            private ResponseType responseField;
            
            private AccessPointType accessPointField;
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            public AccessPointType AccessPoint {
                get {
                    return this.accessPointField;
                }
                set {
                    this.accessPointField = value;
                }
            }
        }
        
        /// <summary>
        /// Common reply header carried as Response by each XML response root here. ResponseStatus
        /// is a string. Alert repeats AlertDetailsType siblings, each a Code/Description pair.
        /// TransactionRef reuses TransactionRefType, the same class RequestType carries.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ResponseType {
            
            private string responseStatusField;
            
            private DateTimeType localTimeField;
            
            private AlertDetailsType[] alertField;
            
            private TransactionRefType transactionRefField;
            
            private SubSystemDataType[] subSystemDataListField;
            
            private string countryCodeField;
            
            private string localeField;
            
            public string ResponseStatus {
                get {
                    return this.responseStatusField;
                }
                set {
                    this.responseStatusField = value;
                }
            }
            
            public DateTimeType LocalTime {
                get {
                    return this.localTimeField;
                }
                set {
                    this.localTimeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Alert")]
            public AlertDetailsType[] Alert {
                get {
                    return this.alertField;
                }
                set {
                    this.alertField = value;
                }
            }
            
            public TransactionRefType TransactionRef {
                get {
                    return this.transactionRefField;
                }
                set {
                    this.transactionRefField = value;
                }
            }
            
            /// <summary>
            /// The one wrapped collection in this class: a SubSystemDataList element with
            /// SubSystemData items. A null array omits the wrapper, and an empty array writes it
            /// with no children.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("SubSystemData", IsNullable=false)]
            public SubSystemDataType[] SubSystemDataList {
                get {
                    return this.subSystemDataListField;
                }
                set {
                    this.subSystemDataListField = value;
                }
            }
            
            public string CountryCode {
                get {
                    return this.countryCodeField;
                }
                set {
                    this.countryCodeField = value;
                }
            }
            
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        /// <summary>
        /// A Code/Description pair with no fixed code list. Several alerts can arrive in one reply,
        /// each as its own Alert sibling.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class AlertDetailsType {
            
            private string codeField;
            
            private string descriptionField;
            
            public string Code {
                get {
                    return this.codeField;
                }
                set {
                    this.codeField = value;
                }
            }
            
            public string Description {
                get {
                    return this.descriptionField;
                }
                set {
                    this.descriptionField = value;
                }
            }
        }
        
        /// <summary>
        /// Reference block shared by RequestType and ResponseType. CustomerContext is free text.
        /// Identifiers, Indicators and Locations each repeat as flat siblings. ClientAppVersion is
        /// a plain string, and no version format is checked.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class TransactionRefType {
            
            private string customerContextField;
            
            private IDType[] identifiersField;
            
            private string clientAppVersionField;
            
            private IndicatorType[] indicatorsField;
            
            private LocationType[] locationsField;
            
            public string CustomerContext {
                get {
                    return this.customerContextField;
                }
                set {
                    this.customerContextField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Identifiers")]
            public IDType[] Identifiers {
                get {
                    return this.identifiersField;
                }
                set {
                    this.identifiersField = value;
                }
            }
            
            public string ClientAppVersion {
                get {
                    return this.clientAppVersionField;
                }
                set {
                    this.clientAppVersionField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Locations")]
            public LocationType[] Locations {
                get {
                    return this.locationsField;
                }
                set {
                    this.locationsField = value;
                }
            }
        }
        
        /// <summary>
        /// SubSystemRequest and SubSystemResponse are strings, so any nested payload in them stays
        /// as text. Even if that text is XML it is not parsed into objects here, and XmlSerializer
        /// escapes it as character data rather than inserting it as markup.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class SubSystemDataType {
            
            private string subSystemNameField;

            private string subSystemRequestField;

            private string subSystemResponseField;

            public string SubSystemName {
                get {
                    return this.subSystemNameField;
                }
                set {
                    this.subSystemNameField = value;
                }
            }

            public string SubSystemRequest {
                get {
                    return this.subSystemRequestField;
                }
                set {
                    this.subSystemRequestField = value;
                }
            }

            public string SubSystemResponse {
                get {
                    return this.subSystemResponseField;
                }
                set {
                    this.subSystemResponseField = value;
                }
            }
        }
        
        /// <summary>
        /// User profile in APCommon: identity, role, names, contact methods, preferred language and
        /// several country and access point strings. Contacts repeats ContactMethodType entries as
        /// flat siblings.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class UserType {
            
            private string userIdField;
            
            private string countriesField;
            
            private string userRoleField;
            
            private string firstNameField;
            
            private string lastNameField;
            
            private ContactMethodType[] contactsField;
            
            private string preferredLanguageField;
            
            private string accessPointIdField;
            
            private string accessCountryField;
            
            private string userCountryField;
            
            public string UserId {
                get {
                    return this.userIdField;
                }
                set {
                    this.userIdField = value;
                }
            }
            
            /// <summary>
            /// Countries is a single string, not an array, so no splitting happens here.
            /// AccessCountry and UserCountry are separate strings that nothing keeps consistent
            /// with it.
            /// </summary>
            public string Countries {
                get {
                    return this.countriesField;
                }
                set {
                    this.countriesField = value;
                }
            }
            
            public string UserRole {
                get {
                    return this.userRoleField;
                }
                set {
                    this.userRoleField = value;
                }
            }
            
            public string FirstName {
                get {
                    return this.firstNameField;
                }
                set {
                    this.firstNameField = value;
                }
            }
            
            public string LastName {
                get {
                    return this.lastNameField;
                }
                set {
                    this.lastNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Contacts")]
            public ContactMethodType[] Contacts {
                get {
                    return this.contactsField;
                }
                set {
                    this.contactsField = value;
                }
            }
            
            public string PreferredLanguage {
                get {
                    return this.preferredLanguageField;
                }
                set {
                    this.preferredLanguageField = value;
                }
            }
            
            public string AccessPointId {
                get {
                    return this.accessPointIdField;
                }
                set {
                    this.accessPointIdField = value;
                }
            }
            
            public string AccessCountry {
                get {
                    return this.accessCountryField;
                }
                set {
                    this.accessCountryField = value;
                }
            }
            
            public string UserCountry {
                get {
                    return this.userCountryField;
                }
                set {
                    this.userCountryField = value;
                }
            }
        }
        
        /// <summary>
        /// Payload of ScanRequest. One class serves every scan, with EventType as an open string
        /// and most other members optional. Any member left null is omitted from the XML, so the
        /// same class yields very different documents from one scan to the next. ShipperInfo nests
        /// ShipperInformationType, whose shipper element is named ShipperAccountInfo, and
        /// InboundCarrierInfo nests OTCAccountInformationType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ScanDetailsType {
            
            private IDType[] idField;
            
            private string accountNumberField;
            
            private string eventTypeField;
            
            private TrackingNumberType[] trackingNumberField;
            
            private DateTimeType scanDateField;
            
            private IndicatorType[] indicatorsField;
            
            private string privateKeyField;
            
            private string clarifiedSignatureField;
            
            private string digitalSignatureField;
            
            private string reasonField;
            
            private MoneyType[] moniesCollectedField;
            
            private PackageInfoType[] packageInfoField;
            
            private string contractReturnsIndicatorField;
            
            private string doNotPayInvoiceIndicatorField;
            
            private ShipperInformationType shipperInfoField;
            
            private CustomerInfoType customerInfoField;
            
            private string ePRAPinField;
            
            private string shelfLocationField;
            
            private string outboundCarrierTypeField;
            
            private OTCAccountInformationType inboundCarrierInfoField;
            
            private string mobileDropOffIndicatorField;
            
            private string notificationEmailAddressField;
            
            private string printIndicatorField;
            
            private string electronicATNField;

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            public string AccountNumber {
                get {
                    return this.accountNumberField;
                }
                set {
                    this.accountNumberField = value;
                }
            }
            
            public string EventType {
                get {
                    return this.eventTypeField;
                }
                set {
                    this.eventTypeField = value;
                }
            }
            
            /// <summary>
            /// Repeated TrackingNumber siblings at scan level. These are independent of the
            /// TrackingNumber arrays inside each PackageInfo entry, and nothing keeps the two in
            /// step.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            public DateTimeType ScanDate {
                get {
                    return this.scanDateField;
                }
                set {
                    this.scanDateField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            public string PrivateKey {
                get {
                    return this.privateKeyField;
                }
                set {
                    this.privateKeyField = value;
                }
            }
            
            public string ClarifiedSignature {
                get {
                    return this.clarifiedSignatureField;
                }
                set {
                    this.clarifiedSignatureField = value;
                }
            }
            
            public string DigitalSignature {
                get {
                    return this.digitalSignatureField;
                }
                set {
                    this.digitalSignatureField = value;
                }
            }
            
            public string Reason {
                get {
                    return this.reasonField;
                }
                set {
                    this.reasonField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("MoniesCollected")]
            public MoneyType[] MoniesCollected {
                get {
                    return this.moniesCollectedField;
                }
                set {
                    this.moniesCollectedField = value;
                }
            }
            
            /// <summary>
            /// Repeated PackageInfo siblings, each with its own IDs, indicators, dimension, weight
            /// and tracking numbers. A scan can list several packages this way under one set of
            /// scan-level fields.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("PackageInfo")]
            public PackageInfoType[] PackageInfo {
                get {
                    return this.packageInfoField;
                }
                set {
                    this.packageInfoField = value;
                }
            }
            
            public string ContractReturnsIndicator {
                get {
                    return this.contractReturnsIndicatorField;
                }
                set {
                    this.contractReturnsIndicatorField = value;
                }
            }
            
            public string DoNotPayInvoiceIndicator {
                get {
                    return this.doNotPayInvoiceIndicatorField;
                }
                set {
                    this.doNotPayInvoiceIndicatorField = value;
                }
            }
            
            public ShipperInformationType ShipperInfo {
                get {
                    return this.shipperInfoField;
                }
                set {
                    this.shipperInfoField = value;
                }
            }
            
            public CustomerInfoType CustomerInfo {
                get {
                    return this.customerInfoField;
                }
                set {
                    this.customerInfoField = value;
                }
            }
            
            public string EPRAPin {
                get {
                    return this.ePRAPinField;
                }
                set {
                    this.ePRAPinField = value;
                }
            }
            
            public string ShelfLocation {
                get {
                    return this.shelfLocationField;
                }
                set {
                    this.shelfLocationField = value;
                }
            }
            
            public string OutboundCarrierType {
                get {
                    return this.outboundCarrierTypeField;
                }
                set {
                    this.outboundCarrierTypeField = value;
                }
            }
            
            public OTCAccountInformationType InboundCarrierInfo {
                get {
                    return this.inboundCarrierInfoField;
                }
                set {
                    this.inboundCarrierInfoField = value;
                }
            }
            
            public string MobileDropOffIndicator {
                get {
                    return this.mobileDropOffIndicatorField;
                }
                set {
                    this.mobileDropOffIndicatorField = value;
                }
            }
            
            public string NotificationEmailAddress {
                get {
                    return this.notificationEmailAddressField;
                }
                set {
                    this.notificationEmailAddressField = value;
                }
            }
            
            public string PrintIndicator {
                get {
                    return this.printIndicatorField;
                }
                set {
                    this.printIndicatorField = value;
                }
            }
            
            public string ElectronicATN {
                get {
                    return this.electronicATNField;
                }
                set {
                    this.electronicATNField = value;
                }
            }
        }
        
        /// <summary>
        /// Per-package record reused by scan requests and by the scan, re-rate and package-info
        /// responses. Dimension and Weight nest APCommon types whose numbers are strings with a UOM
        /// string beside them.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageInfoType {
            
            private IDType[] idField;
            
            private IndicatorType[] indicatorField;
            
            private DimensionType dimensionField;
            
            private WeightType weightField;
            
            private string stickerNumberField;
            
            private TrackingNumberType[] trackingNumberField;
            
            private string labelImageField;
            
            private string packingSlipImageField;

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicator")]
            public IndicatorType[] Indicator {
                get {
                    return this.indicatorField;
                }
                set {
                    this.indicatorField = value;
                }
            }
            
            public DimensionType Dimension {
                get {
                    return this.dimensionField;
                }
                set {
                    this.dimensionField = value;
                }
            }
            
            public WeightType Weight {
                get {
                    return this.weightField;
                }
                set {
                    this.weightField = value;
                }
            }
            
            public string StickerNumber {
                get {
                    return this.stickerNumberField;
                }
                set {
                    this.stickerNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            /// <summary>
            /// LabelImage and PackingSlipImage are strings, so image content travels as text. Any
            /// decoding into bytes happens outside this class.
            /// </summary>
            public string LabelImage {
                get {
                    return this.labelImageField;
                }
                set {
                    this.labelImageField = value;
                }
            }
            
            public string PackingSlipImage {
                get {
                    return this.packingSlipImageField;
                }
                set {
                    this.packingSlipImageField = value;
                }
            }
        }
        
        /// <summary>
        /// Height, Length and Width are strings next to a UOM string. No conversion or numeric
        /// check happens here.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class DimensionType {
            
            private string uOMField;
            
            private string heightField;
            
            private string lengthField;
            
            private string widthField;
            
            public string UOM {
                get {
                    return this.uOMField;
                }
                set {
                    this.uOMField = value;
                }
            }
            
            public string Height {
                get {
                    return this.heightField;
                }
                set {
                    this.heightField = value;
                }
            }
            
            public string Length {
                get {
                    return this.lengthField;
                }
                set {
                    this.lengthField = value;
                }
            }
            
            public string Width {
                get {
                    return this.widthField;
                }
                set {
                    this.widthField = value;
                }
            }
        }
        
        /// <summary>
        /// Two strings, UOM and Weight, in APCommon. A property may share its class's name only
        /// when it is a member of another class, and here the class is WeightType, so the Weight
        /// property is allowed.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class WeightType {
            
            private string uOMField;
            
            private string weightField;
            
            public string UOM {
                get {
                    return this.uOMField;
                }
                set {
                    this.uOMField = value;
                }
            }
            
            /// <summary>
            /// When PackageInfoType writes its Weight property, this member nests inside it. The
            /// result reads Weight containing UOM and Weight, with a Weight element inside a Weight
            /// element.
            /// </summary>
            public string Weight {
                get {
                    return this.weightField;
                }
                set {
                    this.weightField = value;
                }
            }
        }

        /// <summary>
        /// Per-package entry of PackageListType, used by PackageVisibilityResponse and
        /// SearchPackageResponse. MoniesDue, Name, Indicators and TrackingNumber repeat flat.
        /// PackageInformation nests a single PackageInfoType, while PackageUpdateID, Status and the
        /// various indicators are plain strings.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageDetailsType {
            
            private TrackingNumberType[] trackingNumberField;
            
            private NameType[] nameField;
            
            private DateTimeType[] datesField;
            
            private string specialInstructionField;
            
            private AddressType addressField;
            
            private string packageUpdateIDField;
            
            private string statusField;
            
            private IndicatorType[] indicatorsField;
            
            private MoneyType[] moniesDueField;
            
            private string declaredValueField;
            
            private string declaredCurrencyField;
            
            private string swapIndicatorField;
            
            private string ePRAIndicatorField;
            
            private string collectTaxIndicatorField;
            
            private OTCAccountInformationType inboundCarrierInfoField;
            
            private string outboundCarrierTypeField;
            
            private string shelfLocationField;
            
            private string packageTypeField;
            
            private string packageVisbilityStatusField;
            
            private PackageInfoType packageInformationField;
            
            [System.Xml.Serialization.XmlElementAttribute("TrackingNumber")]
            public TrackingNumberType[] TrackingNumber {
                get {
                    return this.trackingNumberField;
                }
                set {
                    this.trackingNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Name")]
            public NameType[] Name {
                get {
                    return this.nameField;
                }
                set {
                    this.nameField = value;
                }
            }
            
            /// <summary>
            /// Several DateTimeType entries as flat Dates siblings. Since they share one element
            /// name, their Type strings are the only way to tell them apart.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Dates")]
            public DateTimeType[] Dates {
                get {
                    return this.datesField;
                }
                set {
                    this.datesField = value;
                }
            }
            
            public string SpecialInstruction {
                get {
                    return this.specialInstructionField;
                }
                set {
                    this.specialInstructionField = value;
                }
            }
            
            public AddressType Address {
                get {
                    return this.addressField;
                }
                set {
                    this.addressField = value;
                }
            }
            
            public string PackageUpdateID {
                get {
                    return this.packageUpdateIDField;
                }
                set {
                    this.packageUpdateIDField = value;
                }
            }
            
            public string Status {
                get {
                    return this.statusField;
                }
                set {
                    this.statusField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Indicators")]
            public IndicatorType[] Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("MoniesDue")]
            public MoneyType[] MoniesDue {
                get {
                    return this.moniesDueField;
                }
                set {
                    this.moniesDueField = value;
                }
            }
            
            public string DeclaredValue {
                get {
                    return this.declaredValueField;
                }
                set {
                    this.declaredValueField = value;
                }
            }

            public string DeclaredCurrency
            {
                get
                {
                    return this.declaredCurrencyField;
                }
                set
                {
                    this.declaredCurrencyField = value;
                }
            }

            public string SwapIndicator {
                get {
                    return this.swapIndicatorField;
                }
                set {
                    this.swapIndicatorField = value;
                }
            }
            
            public string EPRAIndicator {
                get {
                    return this.ePRAIndicatorField;
                }
                set {
                    this.ePRAIndicatorField = value;
                }
            }
            
            public string CollectTaxIndicator {
                get {
                    return this.collectTaxIndicatorField;
                }
                set {
                    this.collectTaxIndicatorField = value;
                }
            }
            
            public OTCAccountInformationType InboundCarrierInfo {
                get {
                    return this.inboundCarrierInfoField;
                }
                set {
                    this.inboundCarrierInfoField = value;
                }
            }
            
            public string OutboundCarrierType {
                get {
                    return this.outboundCarrierTypeField;
                }
                set {
                    this.outboundCarrierTypeField = value;
                }
            }
            
            public string ShelfLocation {
                get {
                    return this.shelfLocationField;
                }
                set {
                    this.shelfLocationField = value;
                }
            }
            
            public string PackageType {
                get {
                    return this.packageTypeField;
                }
                set {
                    this.packageTypeField = value;
                }
            }
            
            /// <summary>
            /// The element name is taken from the property name as spelled, PackageVisbilityStatus.
            /// Renaming the property renames the element unless an XmlElement attribute keeps the
            /// current name.
            /// </summary>
            public string PackageVisbilityStatus {
                get {
                    return this.packageVisbilityStatusField;
                }
                set {
                    this.packageVisbilityStatusField = value;
                }
            }
            
            public PackageInfoType PackageInformation {
                get {
                    return this.packageInformationField;
                }
                set {
                    this.packageInformationField = value;
                }
            }

        }
        
        /// <summary>
        /// Filter block of PackageVisibilityRequest. PackageVisibilityResponse returns a
        /// RequestUpdateID of the same name alongside MorePackagesAvailableIndicator. The report
        /// window and limit members mirror ReportRequestDetailsType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageVisiblityRequestDetailsType {
            
            private IDType[] idField;
            
            private string typeField;
            
            private NameType[] nameField;
            
            private string requestUpdateIDField;
            
            private DurationType reportDurationField;
            
            private DateTimeType reportDateField;
            
            private string reportFormatField;
            
            private string resultSetLimitField;
            private string limitReturnCountIndicator;

            [System.Xml.Serialization.XmlElementAttribute("ID")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Name")]
            public NameType[] Name {
                get {
                    return this.nameField;
                }
                set {
                    this.nameField = value;
                }
            }
            
            public string RequestUpdateID {
                get {
                    return this.requestUpdateIDField;
                }
                set {
                    this.requestUpdateIDField = value;
                }
            }
            
            public DurationType ReportDuration {
                get {
                    return this.reportDurationField;
                }
                set {
                    this.reportDurationField = value;
                }
            }

            /// <summary>
            /// Declared between ReportDuration and ReportDate, so with XmlSerializer's usual
            /// declaration-order output the LimitReturnCountIndicator element falls between those
            /// two. Moving the property moves the element.
            /// </summary>
            public string LimitReturnCountIndicator
            {
                get
                {
                    return this.limitReturnCountIndicator;
                }
                set
                {
                    this.limitReturnCountIndicator = value;
                }
            }
            
            public DateTimeType ReportDate {
                get {
                    return this.reportDateField;
                }
                set {
                    this.reportDateField = value;
                }
            }
            
            public string ReportFormat {
                get {
                    return this.reportFormatField;
                }
                set {
                    this.reportFormatField = value;
                }
            }
            
            public string ResultSetLimit {
                get {
                    return this.resultSetLimitField;
                }
                set {
                    this.resultSetLimitField = value;
                }
            }
        }
        
        /// <summary>
        /// Request header in APCommon, carried by each request class except DALSALORSecurity.
        /// Members without an explicit namespace, such as RequestOption and DateTime, follow the
        /// class's XmlType. The members pinned to APCommon would stay there if the class namespace
        /// changed.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class RequestType {
            
            private string requestType1Field;
            
            private string requestOptionField;
            
            private string subVersionField;
            
            private DateTimeType dateTimeField;
            
            private TransactionRefType transactionRefField;
            
            private string serialNumberField;
            
            private string modelNumberField;
            
            private string countryCodeField;

            private string localeField;

            /// <summary>
            /// The C# property is RequestType1 because C# forbids a member with the same name as
            /// its enclosing class. The XmlElement restores the element name RequestType.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("RequestType")]
            public string RequestType1 {
                get {
                    return this.requestType1Field;
                }
                set {
                    this.requestType1Field = value;
                }
            }
            
            public string RequestOption {
                get {
                    return this.requestOptionField;
                }
                set {
                    this.requestOptionField = value;
                }
            }
            
            /// <summary>
            /// The namespace given equals the class namespace, so the element name stays SubVersion
            /// and only its namespace is pinned. SerialNumber, ModelNumber, CountryCode and Locale
            /// below do the same.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string SubVersion {
                get {
                    return this.subVersionField;
                }
                set {
                    this.subVersionField = value;
                }
            }
            
            /// <summary>
            /// Inside this class the name DateTime refers to this property, so code added here that
            /// needs the framework struct must write System.DateTime.
            /// </summary>
            public DateTimeType DateTime {
                get {
                    return this.dateTimeField;
                }
                set {
                    this.dateTimeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("TransactionRef", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public TransactionRefType TransactionRef {
                get {
                    return this.transactionRefField;
                }
                set {
                    this.transactionRefField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string SerialNumber {
                get {
                    return this.serialNumberField;
                }
                set {
                    this.serialNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string ModelNumber {
                get {
                    return this.modelNumberField;
                }
                set {
                    this.modelNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string CountryCode {
                get {
                    return this.countryCodeField;
                }
                set {
                    this.countryCodeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Locale {
                get {
                    return this.localeField;
                }
                set {
                    this.localeField = value;
                }
            }
        }
        
        /// <summary>
        /// Client identity block, sent as ClientInformation in the request roots. ID repeats flat
        /// IDType siblings. ID and Role pin APCommon explicitly, while Password and EmailAddress
        /// take it from the class. All values are stored exactly as set.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
        public class ClientInfoType {
            
            private IDType[] idField;
            
            private string roleField;
            
            private string passwordField;

            private string emailAddressField;

            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public IDType[] ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/APCommon/v1.0")]
            public string Role {
                get {
                    return this.roleField;
                }
                set {
                    this.roleField = value;
                }
            }

            public string Password {
                get {
                    return this.passwordField;
                }
                set {
                    this.passwordField = value;
                }
            }

            public string EmailAddress
            {
                get
                {
                    return this.emailAddressField;
                }
                set
                {
                    this.emailAddressField = value;
                }
            }
        }
        
        /// <summary>
        /// Anonymous in the schema and placed in UPSS, like the username token. It is reached as
        /// the ServiceAccessToken element of DALSALORSecurity and holds only AccessLicenseNumber as
        /// a string.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/UPSS/v1.0")]
        public class DALSALORSecurityServiceAccessToken {
            
            private string accessLicenseNumberField;
            
            public string AccessLicenseNumber {
                get {
                    return this.accessLicenseNumberField;
                }
                set {
                    this.accessLicenseNumberField = value;
                }
            }
        }
        
        /// <summary>
        /// XmlRoot fixes the root element name used when reading a reply, and XmlType gives the
        /// type the same name. A reply missing the AccessPoint element leaves that property null.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(ElementName="ViewAccessPointResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        [System.Xml.Serialization.XmlTypeAttribute("ViewAccessPointResponse")]
        public class ViewAccessPointResponse {
            
            private ResponseType responseField;
            
            private AccessPointType AccessPointTypeField;
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            /// <summary>
            /// Pinned with an explicit name and namespace, so renaming the property would not
            /// change which element is read.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("AccessPoint", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public AccessPointType AccessPoint {
                get {
                    return this.AccessPointTypeField;
                }
                set {
                    this.AccessPointTypeField = value;
                }
            }
        }
        
        /// <summary>
        /// View request whose third member is a plain AccessPointId string. That element's name
        /// comes from the property; the backing field's name, AccessPointField, plays no part in
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ViewAccessPointRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private string AccessPointField;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }

            public string AccessPointId {
                get {
                    return this.AccessPointField;
                }
                set {
                    this.AccessPointField = value;
                }
            }

            /// <summary>
            /// Builds the XML text on each read by passing this object, typed as
            /// ViewAccessPointRequest, to the shared serializer helper. Changing AccessPointId
            /// between two reads produces two different strings.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<ViewAccessPointRequest>(this);
                }
            }
        }

        /// <summary>
        /// Same shape as ViewAccessPointRequest: client information, request header and an
        /// AccessPointId string. The XmlRoot names no element, so the root is the class name,
        /// CommissionDeviceRequest.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class CommissionDeviceRequest
        {
            private ClientInfoType clientInformationField;
            private RequestType requestField;
            private string accessPointIdField;

            public ClientInfoType ClientInformation
            {
                get
                {
                    return this.clientInformationField;
                }
                set
                {
                    this.clientInformationField = value;
                }
            }

            public RequestType Request
            {
                get
                {
                    return this.requestField;
                }
                set
                {
                    this.requestField = value;
                }
            }

            public string AccessPointId
            {
                get
                {
                    return this.accessPointIdField;
                }
                set
                {
                    this.accessPointIdField = value;
                }
            }

            /// <summary>
            /// Serializes the commission request on every read, with no caching. Being get-only,
            /// this property is itself skipped by XmlSerializer, so it does not appear in its own
            /// output.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<CommissionDeviceRequest>(this);
                }
            }
        }

        /// <summary>
        /// Deserialization target that also derives from Sync.BaseResponse, so one object can hold
        /// both the XML reply and whatever base-class members Sync.BaseResponse declares. DeviceId
        /// takes its element name from the property.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(ElementName = "CommissionDeviceResponse", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        [System.Xml.Serialization.XmlTypeAttribute("CommissionDeviceResponse")]
        public class CommissionDeviceResponse : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            private ResponseType responseField;
            private string deviceIdField;
            /// <summary>
            /// Response reads and writes through the ResponseField property, so both public
            /// properties expose the same responseField. Setting either one changes what the other
            /// returns.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Response")]
            public ResponseType Response
            {
                get
                {
                    return this.ResponseField;
                }
                set
                {
                    this.ResponseField = value;
                }
            }
            public string DeviceId
            {
                get
                {
                    return this.deviceIdField;
                }
                set
                {
                    this.deviceIdField = value;
                }
            }
            public ResponseType ResponseField
            {
                get
                {
                    return this.responseField;
                }
                set
                {
                    this.responseField = value;
                }
            }
        }

        /// <summary>
        /// Root of the security header, in UPSS. UsernameToken and ServiceAccessToken are separate
        /// parts, and a part left null is omitted, so the header can carry one, both or neither.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/UPSS/v1.0")]
        public class DALSALORSecurity {
            
            private DALSALORSecurityUsernameToken usernameTokenField;
            
            private DALSALORSecurityServiceAccessToken serviceAccessTokenField;

            public DALSALORSecurityUsernameToken UsernameToken {
                get {
                    return this.usernameTokenField;
                }
                set {
                    this.usernameTokenField = value;
                }
            }
            
            public DALSALORSecurityServiceAccessToken ServiceAccessToken {
                get {
                    return this.serviceAccessTokenField;
                }
                set {
                    this.serviceAccessTokenField = value;
                }
            }

            /// <summary>
            /// Serializes only this security header, separate from the body request, which has its
            /// own XML property. The two strings are produced independently and are not combined
            /// here.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<DALSALORSecurity>(this);
                }
            }
        }

        /// <summary>
        /// The fields are declared with the details before the request header, but the properties
        /// declare Request before PackageVisiblityRequestDetails. XmlSerializer follows the
        /// property order.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageVisibilityRequest {
            
            private ClientInfoType clientInformationField;

            private PackageVisiblityRequestDetailsType packageVisiblityRequestDetails;
            
            private RequestType requestField;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }

            public PackageVisiblityRequestDetailsType PackageVisiblityRequestDetails {
                get {
                    return this.packageVisiblityRequestDetails;
                }
                set {
                    this.packageVisiblityRequestDetails = value;
                }
            }

            /// <summary>
            /// Passes this object, typed as PackageVisibilityRequest, to the shared helper on each
            /// read. The returned text includes the filter block as currently populated.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<PackageVisibilityRequest>(this);
                }
            }
        }

        /// <summary>
        /// PackageCount is a string and is not checked against the length of PackageList.
        /// MorePackagesAvailableIndicator and RequestUpdateID are strings too. PackageList nests a
        /// PackageListType, giving PackageList containing PackageDetails elements.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageVisibilityResponse {
            
            private ResponseType responseField;
            
            private string PackageCountField;
            
            private string requestUpdateID;
            
            private string morePackagesAvailableIndicatorField;
            
            private PackageListType packageListField;

            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            public string PackageCount {
                get {
                    return this.PackageCountField;
                }
                set {
                    this.PackageCountField = value;
                }
            }
            
            public string RequestUpdateID {
                get {
                    return this.requestUpdateID;
                }
                set {
                    this.requestUpdateID = value;
                }
            }
            
            public string MorePackagesAvailableIndicator {
                get {
                    return this.morePackagesAvailableIndicatorField;
                }
                set {
                    this.morePackagesAvailableIndicatorField = value;
                }
            }
            
            public PackageListType PackageList {
                get {
                    return this.packageListField;
                }
                set {
                    this.packageListField = value;
                }
            }
        }
        
        /// <summary>
        /// Holds PackageDetails entries as flat siblings pinned to ACCESSPOINT. If no entries are
        /// present, PackageDetails reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PackageListType {
            
            private PackageDetailsType[] packageDetailsField;
            
            [System.Xml.Serialization.XmlElementAttribute("PackageDetails", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public PackageDetailsType[] PackageDetails {
                get {
                    return this.packageDetailsField;
                }
                set {
                    this.packageDetailsField = value;
                }
            }
        }

        /// <summary>
        /// Receipt payload. ID is a single IDType here, not an array. EmailAddress, Phone,
        /// CountryCode and ConsentAgreementIndicator are independent members, with no rule linking
        /// them in this class. ReceiptRequestedDateTime is a full DateTimeType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReceiptRequestDetailsType
        {
            private string uELTransactionIDField;

            private IDType idField;

            private string serviceTypeField;

            private string requestTypeField;

            private TrackingInformationDetailsType[] trackingInformationListField;

            private string[] languageCodeListField;

            private string receiptFormatTypeField;

            private string emailAddressField;

            private PhoneType phoneField;

            private DateTimeType receiptRequestedDateTimeField;

            private string countryCodeField;

            private string consentAgreementIndicatorField;

            public string UELTransactionID
            {
                get
                {
                    return this.uELTransactionIDField;
                }
                set
                {
                    this.uELTransactionIDField = value;
                }
            }

            public IDType ID
            {
                get
                {
                    return this.idField;
                }
                set
                {
                    this.idField = value;
                }
            }

            public string ServiceType
            {
                get
                {
                    return this.serviceTypeField;
                }
                set
                {
                    this.serviceTypeField = value;
                }
            }

            public string RequestType
            {
                get
                {
                    return this.requestTypeField;
                }
                set
                {
                    this.requestTypeField = value;
                }
            }

            /// <summary>
            /// Wrapped collection: a TrackingInformationList element with one
            /// TrackingInformationDetails child per entry. Each child pairs a tracking number with
            /// an OTC account block.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("TrackingInformationDetails", IsNullable = false)]
            public TrackingInformationDetailsType[] TrackingInformationList
            {
                get
                {
                    return this.trackingInformationListField;
                }
                set
                {
                    this.trackingInformationListField = value;
                }
            }

            /// <summary>
            /// String array with XmlArrayItem. For example, two codes produce a LanguageCodeList
            /// element with two LanguageCode children. A null array omits LanguageCodeList
            /// altogether.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable = false)]
            public string[] LanguageCodeList
            {
                get
                {
                    return this.languageCodeListField;
                }
                set
                {
                    this.languageCodeListField = value;
                }
            }

            public string ReceiptFormatType
            {
                get
                {
                    return this.receiptFormatTypeField;
                }
                set
                {
                    this.receiptFormatTypeField = value;
                }
            }

            public string EmailAddress
            {
                get
                {
                    return this.emailAddressField;
                }
                set
                {
                    this.emailAddressField = value;
                }
            }

            public PhoneType Phone
            {
                get
                {
                    return this.phoneField;
                }
                set
                {
                    this.phoneField = value;
                }
            }

            public DateTimeType ReceiptRequestedDateTime
            {
                get
                {
                    return this.receiptRequestedDateTimeField;
                }
                set
                {
                    this.receiptRequestedDateTimeField = value;
                }
            }

            public string CountryCode
            {
                get
                {
                    return this.countryCodeField;
                }
                set
                {
                    this.countryCodeField = value;
                }
            }

            public string ConsentAgreementIndicator
            {
                get
                {
                    return this.consentAgreementIndicatorField;
                }
                set
                {
                    this.consentAgreementIndicatorField = value;
                }
            }
        }

        /// <summary>
        /// Pairs one TrackingNumberType with one OTCAccountInformationType. Both are single
        /// objects, so each tracking entry names at most one account.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class TrackingInformationDetailsType
        {
            private TrackingNumberType trackingNumberField;
            private OTCAccountInformationType oTCAccountInformationField;
            public TrackingNumberType TrackingNumber
            {
                get
                {
                    return this.trackingNumberField;
                }
                set
                {
                    this.trackingNumberField = value;
                }
            }
            public OTCAccountInformationType OTCAccountInformation
            {
                get
                {
                    return this.oTCAccountInformationField;
                }
                set
                {
                    this.oTCAccountInformationField = value;
                }
            }
        }

        /// <summary>
        /// Number and Extension are strings, so any leading zeros or leading plus sign the caller
        /// supplies are kept unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PhoneType
        {

            private string numberField;

            private string extensionField;

            public string Number
            {
                get
                {
                    return this.numberField;
                }
                set
                {
                    this.numberField = value;
                }
            }

            public string Extension
            {
                get
                {
                    return this.extensionField;
                }
                set
                {
                    this.extensionField = value;
                }
            }
        }

        /// <summary>
        /// Compact access point reference inside ReceiptDetailsType: ID and Name are plain strings,
        /// unlike AccessPointType, which carries the full profile.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class AccessPointDetailsType
        {

            private string idField;

            private string nameField;

            private AddressType addressInformationField;

            public string ID
            {
                get
                {
                    return this.idField;
                }
                set
                {
                    this.idField = value;
                }
            }

            public string Name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }

            public AddressType AddressInformation
            {
                get
                {
                    return this.addressInformationField;
                }
                set
                {
                    this.addressInformationField = value;
                }
            }
        }

        /// <summary>
        /// ReceiptAmount and ReceiptCurrency are strings, and each entry names one
        /// TrackingNumberType. A receipt covering several payments lists them as separate items.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class PaymentReceiptInformationType
        {

            private string receiptAmountField;

            private string receiptCurrencyField;

            private TrackingNumberType trackingNumberField;

            public string ReceiptAmount
            {
                get
                {
                    return this.receiptAmountField;
                }
                set
                {
                    this.receiptAmountField = value;
                }
            }

            public string ReceiptCurrency
            {
                get
                {
                    return this.receiptCurrencyField;
                }
                set
                {
                    this.receiptCurrencyField = value;
                }
            }

            public TrackingNumberType TrackingNumber
            {
                get
                {
                    return this.trackingNumberField;
                }
                set
                {
                    this.trackingNumberField = value;
                }
            }
        }

        /// <summary>
        /// Receipt data returned in ReceiptResponse. ReceiptContent and PromotionalContent hold
        /// their content as text. PaymentReceiptInformationList is the only wrapped collection
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReceiptDetailsType
        {

            private string transactionIDField;

            private string promotionUUIDField;

            private AccessPointDetailsType accessPointDetailsField;

            private string serviceTypeField;

            private DateTimeType receiptRequestedDateTimeField;

            private string trackingMessageLinkField;

            private string promotionalContentField;

            private string receiptContentField;

            private PaymentReceiptInformationType[] paymentReceiptInformationListField;
            public string TransactionID
            {
                get
                {
                    return this.transactionIDField;
                }
                set
                {
                    this.transactionIDField = value;
                }
            }

            public string PromotionUUID
            {
                get
                {
                    return this.promotionUUIDField;
                }
                set
                {
                    this.promotionUUIDField = value;
                }
            }

            public AccessPointDetailsType AccessPointDetails
            {
                get
                {
                    return this.accessPointDetailsField;
                }
                set
                {
                    this.accessPointDetailsField = value;
                }
            }

            public string ServiceType
            {
                get
                {
                    return this.serviceTypeField;
                }
                set
                {
                    this.serviceTypeField = value;
                }
            }

            public DateTimeType ReceiptRequestedDateTime
            {
                get
                {
                    return this.receiptRequestedDateTimeField;
                }
                set
                {
                    this.receiptRequestedDateTimeField = value;
                }
            }

            public string TrackingMessageLink
            {
                get
                {
                    return this.trackingMessageLinkField;
                }
                set
                {
                    this.trackingMessageLinkField = value;
                }
            }

            public string PromotionalContent
            {
                get
                {
                    return this.promotionalContentField;
                }
                set
                {
                    this.promotionalContentField = value;
                }
            }

            public string ReceiptContent
            {
                get
                {
                    return this.receiptContentField;
                }
                set
                {
                    this.receiptContentField = value;
                }
            }

            /// <summary>
            /// Wrapper PaymentReceiptInformationList with PaymentReceiptInformation items. Null
            /// items are skipped because IsNullable is false.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("PaymentReceiptInformation", IsNullable = false)]
            public PaymentReceiptInformationType[] PaymentReceiptInformationList
            {
                get
                {
                    return this.paymentReceiptInformationListField;
                }
                set
                {
                    this.paymentReceiptInformationListField = value;
                }
            }
        }

        /// <summary>
        /// Result type derived from Sync.BaseResponse. Carriers is a List&lt;Carrier&gt;
        /// auto-property with no XML attributes, and it stays null until assigned.
        /// </summary>
        public class ViewOTCResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public List<Carrier> Carriers { get; set; }
        }

        /// <summary>
        /// Request root for the OTC view: client information, request header and a
        /// ViewOTCRequestDetailsType. The field viewOTCRequestDetails has no Field suffix, but only
        /// property names matter to the XML.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ViewOTCRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private ViewOTCRequestDetailsType viewOTCRequestDetails;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }

            public ViewOTCRequestDetailsType ViewOTCRequestDetails {
                get {
                    return this.viewOTCRequestDetails;
                }
                set {
                    this.viewOTCRequestDetails = value;
                }
            }

            /// <summary>
            /// Serializes the OTC view request on each read through the shared helper, typed as
            /// ViewOTCRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<ViewOTCRequest>(this);
                }
            }

        }
        
        /// <summary>
        /// Reply to ViewOTCRequest, made of a ResponseType and an OTCInformationList.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ViewOTCResponse {
            
            private ResponseType responseField;
            
            private OTCInformationList OTCInformationListfield;

            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            /// <summary>
            /// Pinned to ACCESSPOINT with an explicit name. It holds an OTCInformationList object
            /// whose OTCInformation entries repeat flat, so the shape is OTCInformationList
            /// containing OTCInformation elements. The property and its type share a name, which C#
            /// allows because the property belongs to ViewOTCResponse.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("OTCInformationList", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public OTCInformationList OTCInformationList {
                get {
                    return this.OTCInformationListfield;
                }
                set {
                    this.OTCInformationListfield = value;
                }
            }
        }
        
        /// <summary>
        /// Holds the OTCInformation entries. The backing field name, OTCInformationfield with a
        /// lower-case f, plays no part in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class OTCInformationList {
            
            private OTCInformationType[] OTCInformationfield;
            
            [System.Xml.Serialization.XmlElementAttribute("OTCInformation", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public OTCInformationType[] OTCInformation {
                get {
                    return this.OTCInformationfield;
                }
                set {
                    this.OTCInformationfield = value;
                }
            }
        }
        
        /// <summary>
        /// Scan request root, whose body is a ScanDetailsType exposed as ScanDetails. The backing
        /// field ScanDetailsTypeField does not affect the element name.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ScanRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private ScanDetailsType ScanDetailsTypeField;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public ScanDetailsType ScanDetails {
                get {
                    return this.ScanDetailsTypeField;
                }
                set {
                    this.ScanDetailsTypeField = value;
                }
            }

            /// <summary>
            /// Serializes the whole scan on each read, so every optional ScanDetails member left
            /// null is absent from the returned text.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<ScanRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// ConsigneeInfo and MyChoiceEligibility have the same names as members of
        /// PackageDetailType but are separate properties here. PackageInfo repeats flat, pinned to
        /// ACCESSPOINT.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("ScanResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ScanResponse {
            
            private ResponseType responseField;

            private DateTimeType pickupDatefield;

            private PackageInfoType[] packageInfoField;

            private string myChoiceEligibilityField;

            private CustomerInfoType consigneeInfoField;

            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("PackageInfo", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public PackageInfoType[] PackageInfo {
                get {
                    return this.packageInfoField;
                }
                set {
                    this.packageInfoField = value;
                }
            }

            /// <summary>
            /// Reads from pickupDatefield. The element name ScheduledPickupDate comes from the
            /// property, so the field's name has no effect.
            /// </summary>
            public DateTimeType ScheduledPickupDate {
                get {
                    return this.pickupDatefield;
                }
                set {
                    this.pickupDatefield = value;
                }
            }

            public string MyChoiceEligibility {
                get {
                    return this.myChoiceEligibilityField;
                }
                set {
                    this.myChoiceEligibilityField = value;
                }
            }

            public CustomerInfoType ConsigneeInfo {
                get {
                    return this.consigneeInfoField;
                }
                set {
                    this.consigneeInfoField = value;
                }
            }
        }

        /// <summary>
        /// ScheduledPickupDate is a nullable DateTime, so a reply without a pickup date can be held
        /// as null rather than as DateTime.MinValue. No conversion from the string-based
        /// DateTimeType happens in this class.
        /// </summary>
        public class ScanResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public DateTime? ScheduledPickupDate { get; set; }

            public string InvoiceNumber { get; set; }

            public List<DALSALOR.AccessPoint.RetailApp.Models.PackageInfoDtls> PackageInfos { get; set; }

            public DALSALOR.AccessPoint.RetailApp.Models.MyChoiceEnrollmentDtls MyChoiceInfo { get; set; }
        }

        /// <summary>
        /// Indicator holds the reply's flags as an IndicatorType array pinned to ACCESSPOINT.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("CommercialInvoiceRequiredResponse", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class CommercialInvoiceRequiredResponse
        {
            private IndicatorType[] IndicatorTypeField;
            private ResponseType responseField;
            [System.Xml.Serialization.XmlElementAttribute("Indicator", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public IndicatorType[] Indicator
            {
                get
                {
                    return this.IndicatorTypeField;
                }
                set
                {
                    this.IndicatorTypeField = value;
                }
            }
            public ResponseType Response
            {
                get
                {
                    return this.responseField;
                }
                set
                {
                    this.responseField = value;
                }
            }
        }

        /// <summary>
        /// IsCommercialInvoiceRequired is a bool that defaults to false. Turning the matching
        /// indicator's Value string from CommercialInvoiceRequiredResponse into this bool happens
        /// outside both classes.
        /// </summary>
        public class CommercialInvoiceResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public bool IsCommercialInvoiceRequired { get; set; }
        }

        /// <summary>
        /// Carries one TrackingNumberType, not an array, so each request asks about a single
        /// tracking number.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class CommercialInvoiceRequiredRequest
        {
            private ClientInfoType clientInformationField;
            private RequestType requestField;
            private TrackingNumberType TrackingNumberfield;

            public ClientInfoType ClientInformation
            {
                get
                {
                    return this.clientInformationField;
                }
                set
                {
                    this.clientInformationField = value;
                }
            }

            public RequestType Request
            {
                get
                {
                    return this.requestField;
                }
                set
                {
                    this.requestField = value;
                }
            }

            public TrackingNumberType TrackingNumber
            {
                get
                {
                    return this.TrackingNumberfield;
                }
                set
                {
                    this.TrackingNumberfield = value;
                }
            }
            /// <summary>
            /// Serializes this request on each read through the shared helper, typed as
            /// CommercialInvoiceRequiredRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<CommercialInvoiceRequiredRequest>(this);
                }
            }
        }

        /// <summary>
        /// Result type holding EATNDetails of type EATNPackageDtls. EATNSubmitResp below has the
        /// same single member, so the two differ only by type.
        /// </summary>
        public class GetPackageInfoResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public EATNPackageDtls EATNDetails { get; set; }
        }

        public class EATNSubmitResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public EATNPackageDtls EATNDetails { get; set; }
        }

        /// <summary>
        /// ScheduledPickupDate is nullable. IsIncrementalDownloadSuccess is a plain bool that
        /// defaults to false until set.
        /// </summary>
        public class DropOffResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public DateTime? ScheduledPickupDate { get; set; }
            public bool IsIncrementalDownloadSuccess { get; set; }
        }

        /// <summary>
        /// The property shares its name with its type, LabellessReturnDtls. C# allows this, and
        /// inside the class the name can refer to either one depending on use.
        /// </summary>
        public class LabellessReturnResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public LabellessReturnDtls LabellessReturnDtls { get; set; }
        }

        /// <summary>
        /// Extends ScanDetails with an int PackageCount and a list of PackageInfoDtls. PackageCount
        /// is independent of ppATNPackages.Count, and nothing here keeps them equal.
        /// </summary>
        public class EATNPackageDtls : ScanDetails
        {
            public int PackageCount { get; set; }
            public List<DALSALOR.AccessPoint.RetailApp.Models.PackageInfoDtls> ppATNPackages { get; set; }

        }

        /// <summary>
        /// Search request root, with a SearchRequestDetailsType body exposed as
        /// SearchRequestDetails.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private SearchRequestDetailsType SearchRequestDetailsTypeField;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public SearchRequestDetailsType SearchRequestDetails {
                get {
                    return this.SearchRequestDetailsTypeField;
                }
                set {
                    this.SearchRequestDetailsTypeField = value;
                }
            }

            /// <summary>
            /// Serializes the full search request, with SearchRequest as the root.
            /// SearchRequestDetailsType.XML yields just the inner block, rooted at
            /// SearchRequestDetails.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<SearchRequest>(this);
                }
            }
        }

        /// <summary>
        /// ShipperList is an IList&lt;Shipper&gt; with no XML attributes, and it is null until set.
        /// </summary>
        public class ShipperDetailsResponse : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public IList<Shipper> ShipperList { get; set; }
        }

        /// <summary>
        /// Reply to SearchRequest. The shipper list property is declared before Response, so in
        /// declaration order the shipper element comes first.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("SearchResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchResponse {
            
            private SearchShipperInformationType ShipperDetailsField;
            
            private ResponseType responseField;
            
            /// <summary>
            /// The element ShipperInformationList holds a SearchShipperInformationType, whose
            /// entries are the crossed ShipperInformation/ShipperAccountInfo pairs.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ShipperInformationList")]
            public SearchShipperInformationType ShipperInformationList {
                get {
                    return this.ShipperDetailsField;
                }
                set {
                    this.ShipperDetailsField = value;
                }
            }
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
        }

        /// <summary>
        /// Re-rate request root. ReRateDetails carries one ReRateIdType, which wraps a single
        /// IDType.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReRateRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private ReRateIdType ReRateDetailsfield;
            
            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public ReRateIdType ReRateDetails {
                get {
                    return this.ReRateDetailsfield;
                }
                set {
                    this.ReRateDetailsfield = value;
                }
            }

            /// <summary>
            /// Serializes the re-rate request on each read through the shared helper, typed as
            /// ReRateRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<ReRateRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// A single IDType wrapped in its own element, written as ReRateDetails containing ID.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReRateIdType {
            
            private IDType idField;
            
            public IDType ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
        }
        
        /// <summary>
        /// Reply to ReRateRequest. PackageInfo and MoniesDue repeat flat, pinned to ACCESSPOINT.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("ReRateResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReRateResponse {
            
            private PackageInfoType[] PackageInfoField;
            
            private ResponseType responseField;
            
            private string NumberOfPackagesFiled;
            
            private MoneyType[] MoniesDueField;
            
            [System.Xml.Serialization.XmlElementAttribute("PackageInfo", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public PackageInfoType[] PackageInfo {
                get {
                    return this.PackageInfoField;
                }
                set {
                    this.PackageInfoField = value;
                }
            }
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            /// <summary>
            /// NumberOfPackages is a string backed by NumberOfPackagesFiled. It is kept apart from
            /// PackageInfo's length, and nothing reconciles the two.
            /// </summary>
            public string NumberOfPackages {
                get {
                    return this.NumberOfPackagesFiled;
                }
                set {
                    this.NumberOfPackagesFiled = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("MoniesDue", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public MoneyType[] MoniesDue {
                get {
                    return this.MoniesDueField;
                }
                set {
                    this.MoniesDueField = value;
                }
            }
        }
        
        /// <summary>
        /// Reply to RateRequest: MoniesDue as flat MoneyType siblings, backed by moneyTypeField,
        /// plus the usual Response header.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("RateResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RateResponse {
            
            private MoneyType[] moneyTypeField;
            
            private ResponseType responseField;
            
            [System.Xml.Serialization.XmlElementAttribute("MoniesDue", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public MoneyType[] MoniesDue {
                get {
                    return this.moneyTypeField;
                }
                set {
                    this.moneyTypeField = value;
                }
            }
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
        }
        
        /// <summary>
        /// Package search root, with a SearchPackageDetailsType body exposed as
        /// SearchPackageDetails.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchPackageRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private SearchPackageDetailsType GetSearchPackageDetailsField;
            
            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public SearchPackageDetailsType SearchPackageDetails {
                get {
                    return this.GetSearchPackageDetailsField;
                }
                set {
                    this.GetSearchPackageDetailsField = value;
                }
            }

            /// <summary>
            /// Serializes the package search request on each read through the shared helper, typed
            /// as SearchPackageRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<SearchPackageRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// SearchParameter, SearchType and an OTC account block. Each may be null independently.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class SearchPackageDetailsType {
            
            private SearchParameterType SearchParameterTypeField;
            
            private string SearchTypeField;
            
            private OTCAccountInformationType oTCAccountInformationTypeField;
            
            public SearchParameterType SearchParameter {
                get {
                    return this.SearchParameterTypeField;
                }
                set {
                    this.SearchParameterTypeField = value;
                }
            }
            
            public string SearchType {
                get {
                    return this.SearchTypeField;
                }
                set {
                    this.SearchTypeField = value;
                }
            }
            
            public OTCAccountInformationType OTCAccountInformation {
                get {
                    return this.oTCAccountInformationTypeField;
                }
                set {
                    this.oTCAccountInformationTypeField = value;
                }
            }
        }

        /// <summary>
        /// InvenoryList is an IList&lt;Inventory&gt;, null until set. RequestUpdateId and
        /// IsMorePackageAvailable hold paging data as a string and a bool.
        /// </summary>
        public class SearchPackageResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public IList<Inventory> InvenoryList { get; set; }
            public string RequestUpdateId { get; set; }
            public bool IsMorePackageAvailable { get; set; }
        }

        /// <summary>
        /// Root element SearchPackageResponse; PackageList nests a PackageListType pinned to
        /// ACCESSPOINT.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(ElementName="SearchPackageResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        [System.Xml.Serialization.XmlTypeAttribute("SearchPackageResponse")]
        public class SearchPackageResponse {
            
            private ResponseType responseField;
            
            private PackageListType PackageListTypeField;
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PackageList", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public PackageListType PackageList {
                get {
                    return this.PackageListTypeField;
                }
                set {
                    this.PackageListTypeField = value;
                }
            }
        }

        /// <summary>
        /// Carries no XmlType attribute, so it declares no namespace of its own. It holds a
        /// Type/Value pair like IDType.
        /// </summary>
        public class SearchParameterType {
            
            private string typeField;
            
            private string valueField;
            
            public string Type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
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
        /// Declares no members, so it carries only what Sync.BaseResponse provides.
        /// </summary>
        public class MarkMessagesReadResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
        }

        /// <summary>
        /// Root element MarkMessageReadResponse, holding only the common ResponseType.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(ElementName="MarkMessageReadResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        [System.Xml.Serialization.XmlTypeAttribute("MarkMessageReadResponse")]
        public class MarkMessageReadResponse {
            
            private ResponseType responseField;

            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
        }
        
        /// <summary>
        /// Request root for marking a message, with a MarkMessageReadDetailsType body.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MarkMessageReadRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private MarkMessageReadDetailsType GetMarkMessageReadDetailsField;
            
            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public MarkMessageReadDetailsType MarkMessageReadDetails {
                get {
                    return this.GetMarkMessageReadDetailsField;
                }
                set {
                    this.GetMarkMessageReadDetailsField = value;
                }
            }

            /// <summary>
            /// Serializes the mark-read request on each read through the shared helper, typed as
            /// MarkMessageReadRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<MarkMessageReadRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// MessageID is a string, like MessageDetailsType.ID. ReadIndicator is text, not a bool. ID
        /// names the requester as an IDType.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MarkMessageReadDetailsType {
            
            private string MessageIDField;
            
            private IDType idField;
            
            private string ReadIndicatorField;
            
            public string MessageID {
                get {
                    return this.MessageIDField;
                }
                set {
                    this.MessageIDField = value;
                }
            }
            
            public IDType ID {
                get {
                    return this.idField;
                }
                set {
                    this.idField = value;
                }
            }
            
            public string ReadIndicator {
                get {
                    return this.ReadIndicatorField;
                }
                set {
                    this.ReadIndicatorField = value;
                }
            }
        }
        /// <summary>
        /// Messages is a List&lt;MessageData&gt;, null until set. RequestUpdateId and
        /// IsMorePackageAvailable are plain paging members.
        /// </summary>
        public class RetrieveMessagesResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public List<DALSALOR.AccessPoint.RetailApp.Models.MessageData> Messages { get; set; }
            public string RequestUpdateId { get; set; }
            public bool IsMorePackageAvailable { get; set; }
        }
        /// <summary>
        /// Root element RetrieveMessagesResponse. Its details element is pinned to ACCESSPOINT with
        /// an explicit name.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(ElementName="RetrieveMessagesResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        [System.Xml.Serialization.XmlTypeAttribute("RetrieveMessagesResponse")]
        public class RetrieveMessagesResponse {
            
            private ResponseType responseField;
            
            private RetrieveMessagesResponseDetailsType RetrieveMessagesResponseDetailsTypeField;
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("RetrieveMessagesResponseDetails", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public RetrieveMessagesResponseDetailsType RetrieveMessagesResponseDetails {
                get {
                    return this.RetrieveMessagesResponseDetailsTypeField;
                }
                set {
                    this.RetrieveMessagesResponseDetailsTypeField = value;
                }
            }
        }
        
        /// <summary>
        /// Request root for retrieving messages. Its body property RetrieveMessagesDetails is
        /// backed by GetMessagesDetailsField.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class RetrieveMessagesRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;
            
            private RetrieveMessagesDetailsType GetMessagesDetailsField;
            
            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }
            
            public RetrieveMessagesDetailsType RetrieveMessagesDetails {
                get {
                    return this.GetMessagesDetailsField;
                }
                set {
                    this.GetMessagesDetailsField = value;
                }
            }

            /// <summary>
            /// Serializes the message retrieval request on each read through the shared helper,
            /// typed as RetrieveMessagesRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<RetrieveMessagesRequest>(this);
                }
            }
            
        }
        
        /// <summary>
        /// Request root whose body element is named GetPackageInfoDetail, keeping the Get prefix as
        /// the property spells it.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class GetPackageInfoRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;

            private GetPackageInfoDetailType GetPackageInfoDetailfield;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }

            public GetPackageInfoDetailType GetPackageInfoDetail {
                get {
                    return this.GetPackageInfoDetailfield;
                }
                set {
                    this.GetPackageInfoDetailfield = value;
                }
            }

            /// <summary>
            /// Serializes the package info request on each read through the shared helper, typed as
            /// GetPackageInfoRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<GetPackageInfoRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// Reply with flat PackageInfo siblings pinned to ACCESSPOINT plus the Response header.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("GetPackageInfoResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class GetPackageInfoResponse {
            
            private PackageInfoType[] packageInfoField;
            
            private ResponseType responseField;
            
            [System.Xml.Serialization.XmlElementAttribute("PackageInfo", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
            public PackageInfoType[] PackageInfo {
                get {
                    return this.packageInfoField;
                }
                set {
                    this.packageInfoField = value;
                }
            }
            
            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
        }

        /// <summary>
        /// Exception type with three constructors matching the standard Exception ones: no
        /// arguments, a message only, and a message with an inner exception.
        /// </summary>
        public class CertificateNotAvailableException : Exception
        {
            public CertificateNotAvailableException() { }

            /// <summary>
            /// Passes both arguments to the base constructor, so the original cause stays available
            /// through InnerException.
            /// </summary>
            public CertificateNotAvailableException(string message, Exception innerException)
                : base(message, innerException) { }

            public CertificateNotAvailableException(string message) : base(message) { }

        }

        /// <summary>
        /// XmlRoot gives the element name explicitly, equal to the class name, so renaming the
        /// class would not change the root element.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("MyChoiceEnrollmentResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MyChoiceEnrollmentResponse {
            
            private ResponseType responseField;

            public ResponseType Response {
                get {
                    return this.responseField;
                }
                set {
                    this.responseField = value;
                }
            }
        }
        
        /// <summary>
        /// The explicit root name pins MyChoiceEnrollmentRequest against class renames, unlike
        /// RateRequest, whose root follows the class name.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("MyChoiceEnrollmentRequest", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class MyChoiceEnrollmentRequest {
            
            private ClientInfoType clientInformationField;
            
            private RequestType requestField;

            private MyChoiceEnrollmentDetailsType MyChoiceEnrollmentDetailsTypefield;

            public ClientInfoType ClientInformation {
                get {
                    return this.clientInformationField;
                }
                set {
                    this.clientInformationField = value;
                }
            }
            
            public RequestType Request {
                get {
                    return this.requestField;
                }
                set {
                    this.requestField = value;
                }
            }

            public MyChoiceEnrollmentDetailsType MyChoiceEnrollmentDetails {
                get {
                    return this.MyChoiceEnrollmentDetailsTypefield;
                }
                set {
                    this.MyChoiceEnrollmentDetailsTypefield = value;
                }
            }

            /// <summary>
            /// Serializes the enrollment request on each read through the shared helper, typed as
            /// MyChoiceEnrollmentRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<MyChoiceEnrollmentRequest>(this);
                }
            }
        }

        /// <summary>
        /// IsIncrementalDownloadSuccess is a bool that defaults to false, with no other members
        /// beyond Sync.BaseResponse.
        /// </summary>
        public class UpdateShelfLocationResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public bool IsIncrementalDownloadSuccess { get; set; }
        }

        /// <summary>
        /// Request root for shelf updates, with an UpdateShelfLocationInfoType body and an explicit
        /// root name.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("UpdateShelfLocationRequest", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class UpdateShelfLocationRequest
        {
            private ClientInfoType clientInformationField;
            private RequestType requestField;
            private UpdateShelfLocationInfoType UpdateShelfLocationInfoTypefield;

            public ClientInfoType ClientInformation
            {
                get
                {
                    return this.clientInformationField;
                }
                set
                {
                    this.clientInformationField = value;
                }
            }

            public RequestType Request
            {
                get
                {
                    return this.requestField;
                }
                set
                {
                    this.requestField = value;
                }
            }

            public UpdateShelfLocationInfoType UpdateShelfLocationInfo
            {
                get
                {
                    return this.UpdateShelfLocationInfoTypefield;
                }
                set
                {
                    this.UpdateShelfLocationInfoTypefield = value;
                }
            }

            /// <summary>
            /// Serializes the shelf update request on each read through the shared helper, typed as
            /// UpdateShelfLocationRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<UpdateShelfLocationRequest>(this);
                }
            }
        }

        /// <summary>
        /// Reply to a shelf update, holding only the common ResponseType.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("UpdateShelfLocationResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class UpdateShelfLocationResponse
        {
            private ResponseType responseField;
            public ResponseType Response
            {
                get
                {
                    return this.responseField;
                }
                set
                {
                    this.responseField = value;
                }
            }
        }

        /// <summary>
        /// ReceiptContent is a plain string with the same name as
        /// ReceiptDetailsType.ReceiptContent, but nothing here copies one into the other.
        /// </summary>
        public class ReceiptResp : DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse
        {
            public string ReceiptContent { get; set; }
        }

        /// <summary>
        /// Request root for receipts, with an explicit root name and a ReceiptRequestDetailsType
        /// body.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("ReceiptRequest", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReceiptRequest
        {

            private ClientInfoType clientInformationField;

            private RequestType requestField;

            private ReceiptRequestDetailsType ReceiptRequestDetailsfield;
            public ClientInfoType ClientInformation
            {
                get
                {
                    return this.clientInformationField;
                }
                set
                {
                    this.clientInformationField = value;
                }
            }

            public RequestType Request
            {
                get
                {
                    return this.requestField;
                }
                set
                {
                    this.requestField = value;
                }
            }

            public ReceiptRequestDetailsType ReceiptRequestDetails
            {
                get
                {
                    return this.ReceiptRequestDetailsfield;
                }
                set
                {
                    this.ReceiptRequestDetailsfield = value;
                }
            }

            /// <summary>
            /// Serializes the receipt request on each read through the shared helper, typed as
            /// ReceiptRequest.
            /// </summary>
            public string XML
            {
                get
                {
                    return DALSALOR.AccessPoint.RetailApp.Utils.XMLHandler.SerializeToCustomXML<ReceiptRequest>(this);
                }
            }
        }
        
        /// <summary>
        /// Reply to ReceiptRequest: the Response header followed by ReceiptDetails, in property
        /// declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("ReceiptResponse", Namespace="http://www.dalsalor.com/XMLSchema/XOLTWS/ACCESSPOINT/v1.0")]
        public class ReceiptResponse
        {
            private ResponseType responseField;
            private ReceiptDetailsType ReceiptDetailsField;
            public ResponseType Response
            {
                get
                {
                    return this.responseField;
                }
                set
                {
                    this.responseField = value;
                }
            }
            public ReceiptDetailsType ReceiptDetails
            {
                get
                {
                    return this.ReceiptDetailsField;
                }
                set
                {
                    this.ReceiptDetailsField = value;
                }
            }
        }
    }
}
