/*
 * Models one location from a location search as mostly raw strings: name, contact, address,
 * coordinates, distance, and a set of indicator and reason fields. Three getters derive display
 * data from what was stored. Distance reformats the stored distance for
 * AppValues.FormattingCulture. DistanceTextField reparses that output and appends the unit.
 * LocationInfo rebuilds a LocationInfo from Address on each read while Address is set.
 * LocationListTypeRequest and LocationListTypeResponse extend the base with the same four
 * repeating lists, each bound to an XML element name and a JSON converter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    /// <summary>
    /// Every setter stores its value unchanged, so any parsing or formatting happens only when
    /// Distance, DistanceTextField or LocationInfo is read.
    /// </summary>
    public class LocationListType
    {
        private string nameField;

        private ContactInfoType storeContactInformationField;

        private AddressType addressField;

        /// <summary>
        /// Raw distance text as set; it is read back only through FormatDistanceForLocale, which
        /// parses it with en-US rules.
        /// </summary>
        private string distanceField;

        /// <summary>
        /// Unit text that DistanceTextField appends after a space; it is never used in any
        /// conversion of the number.
        /// </summary>
        private string distanceUOMField;

        /// <summary>
        /// Both coordinates are kept as the text received; nothing in this class parses them or
        /// checks their range.
        /// </summary>
        private string longitudeField;

        private string latitudeField;

        private string locationIDField;

        private string locationTypeField;

        private string publicLocationIdField;

        private string promotionTextField;

        /// <summary>
        /// The indicator fields below are plain strings, not booleans; each is stored and returned
        /// unchanged, and this class gives none of them a true or false meaning.
        /// </summary>
        private string acceptPaymentIndicatorField;

        private string earlyPickupAvailableIndicatorField;

        private string pickupDropOffIndicatorField;

        private string unavailableIndicatorField;

        private string unavailableReasonCodeField;

        private string unavailableReasonDescriptionField;

        private string serviceOfferingCodeField;

        private string serviceOfferingCodeDescriptionField;

        private string promotionLocaleField;

        private string dalsaLorLockerIndicatorField;

        private string customerCenterIndicatorField;

        private string turnByTurnDirectionField;

        private string alertCommentsField;

        /// <summary>
        /// Written only by the LocationInfo getter. It is replaced on every read while Address is
        /// set, and it keeps its last value when Address is null.
        /// </summary>
        private LocationInfo locationInfoField;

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

        public ContactInfoType StoreContactInformation
        {
            get
            {
                return storeContactInformationField;
            }
            set
            {
                this.storeContactInformationField = value;
            }
        }

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        /// <summary>
        /// Reads go through FormatDistanceForLocale, so the getter returns two-decimal text in
        /// AppValues.FormattingCulture rather than the stored value. For example, a stored "12.5"
        /// reads as "12.50" when that culture uses a dot decimal separator, or as "12,50" when it
        /// uses a comma.
        /// </summary>
        public string Distance
        {
            get
            {
                return FormatDistanceForLocale(distanceField);
            }
            set
            {
                this.distanceField = value;
            }
        }

        /// <summary>
        /// Read-only display text: the formatted number, a space and DistanceUOM, or null when
        /// Distance is null, which includes a blank stored distance.
        /// </summary>
        public string DistanceTextField
        {
            get
            {
                if (this.Distance != null)
                {
                    double value;

                    string dis;
                    // The parse allows a decimal point only, with no thousands separator or sign.
                    // Distance output that contains a group separator, such as "1,234.50" in
                    // en-US, fails here, and the else branch keeps that text as it is, so the
                    // visible result is the same.
                    if (double.TryParse(this.Distance, System.Globalization.NumberStyles.AllowDecimalPoint, AppValues.FormattingCulture, out value))
                    {
                        // Format "N" with no precision uses the culture's NumberDecimalDigits, so
                        // in en-US the value 12.5 becomes "12.50".
                        dis = value.ToString("N", AppValues.FormattingCulture.NumberFormat);
                    }
                    else
                    {
                        dis = this.Distance;
                    }

                    // A null DistanceUOM concatenates as empty text, which leaves a trailing
                    // space, as in "12.50 ".
                    dis = dis + " " + this.DistanceUOM;

                    return dis;
                }
                else
                {
                    return null;
                }
            }
        }

        public string DistanceUOM
        {
            get
            {
                return this.distanceUOMField;
            }
            set
            {
                this.distanceUOMField = value;
            }
        }

        public string Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
            }
        }

        public string Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
            }
        }

        public string LocationID
        {
            get
            {
                return this.locationIDField;
            }
            set
            {
                this.locationIDField = value;
            }
        }

        public string LocationType
        {
            get
            {
                return this.locationTypeField;
            }
            set
            {
                this.locationTypeField = value;
            }
        }

        public string PublicLocationId
        {
            get
            {
                return this.publicLocationIdField;
            }
            set
            {
                this.publicLocationIdField = value;
            }
        }

        public string PromotionText
        {
            get
            {
                return this.promotionTextField;
            }
            set
            {
                this.promotionTextField = value;
            }
        }

        public string AcceptPaymentIndicator
        {
            get
            {
                return this.acceptPaymentIndicatorField;
            }
            set
            {
                this.acceptPaymentIndicatorField = value;
            }
        }

        public string EarlyPickupAvailableIndicator
        {
            get
            {
                return this.earlyPickupAvailableIndicatorField;
            }
            set
            {
                this.earlyPickupAvailableIndicatorField = value;
            }
        }

        public string PickupDropOffIndicator
        {
            get
            {
                return this.pickupDropOffIndicatorField;
            }
            set
            {
                this.pickupDropOffIndicatorField = value;
            }
        }

        public string UnavailableIndicator
        {
            get
            {
                return this.unavailableIndicatorField;
            }
            set
            {
                this.unavailableIndicatorField = value;
            }
        }

        public string UnavailableReasonCode
        {
            get
            {
                return this.unavailableReasonCodeField;
            }
            set
            {
                this.unavailableReasonCodeField = value;
            }
        }

        public string UnavailableReasonDescription
        {
            get
            {
                return this.unavailableReasonDescriptionField;
            }
            set
            {
                this.unavailableReasonDescriptionField = value;
            }
        }

        public string ServiceOfferingCode
        {
            get
            {
                return this.serviceOfferingCodeField;
            }
            set
            {
                this.serviceOfferingCodeField = value;
            }
        }

        public string ServiceOfferingCodeDescription
        {
            get
            {
                return this.serviceOfferingCodeDescriptionField;
            }
            set
            {
                this.serviceOfferingCodeDescriptionField = value;
            }
        }

        public string PromotionLocale
        {
            get
            {
                return this.promotionLocaleField;
            }
            set
            {
                this.promotionLocaleField = value;
            }
        }

        public string DALSALORLockerIndicator
        {
            get
            {
                return this.dalsaLorLockerIndicatorField;
            }
            set
            {
                this.dalsaLorLockerIndicatorField = value;
            }
        }

        public string CustomerCenterIndicator
        {
            get
            {
                return this.customerCenterIndicatorField;
            }
            set
            {
                this.customerCenterIndicatorField = value;
            }
        }

        public string TurnByTurnDirection
        {
            get
            {
                return this.turnByTurnDirectionField;
            }
            set
            {
                this.turnByTurnDirectionField = value;
            }
        }

        public string AlertComments
        {
            get
            {
                return this.alertCommentsField;
            }
            set
            {
                this.alertCommentsField = value;
            }
        }

        /// <summary>
        /// Builds a new LocationInfo from Address on each read, so edits made to an instance
        /// returned earlier are dropped by the next read while Address is set.
        /// </summary>
        public LocationInfo LocationInfo
        {
            get
            {
                if (this.Address != null)
                {
                    this.locationInfoField = new LocationInfo();
                    // AddressLine starts empty and receives only the non-blank lines, in order.
                    // For example, AddressLine1 "A", a whitespace-only AddressLine2 and
                    // AddressLine3 "B" give the two-item list "A", "B" with no gap.
                    locationInfoField.AddressLine = new List<string>();

                    if (!string.IsNullOrWhiteSpace(Address.AddressLine1))
                    {
                        this.locationInfoField.AddressLine.Add(this.Address.AddressLine1);
                    }
                    if (!string.IsNullOrWhiteSpace(Address.AddressLine2))
                    {
                        this.locationInfoField.AddressLine.Add(this.Address.AddressLine2);
                    }
                    if (!string.IsNullOrWhiteSpace(Address.AddressLine3))
                    {
                        this.locationInfoField.AddressLine.Add(this.Address.AddressLine3);
                    }
                    // City and PostalCode are copied even when null or blank, unlike the address
                    // lines above.
                    this.locationInfoField.City = this.Address.City;

                    // For country, the code is preferred and Country is used only as a fallback.
                    // The else branch also requires the new object's CountryCode to be blank, so
                    // any value that LocationInfo sets when it is constructed is kept.
                    if (!string.IsNullOrWhiteSpace(Address.CountryCode))
                    {
                        locationInfoField.CountryCode = Address.CountryCode;
                    }
                    else if (string.IsNullOrWhiteSpace(locationInfoField.CountryCode) && !string.IsNullOrWhiteSpace(Address.Country))
                    {
                        locationInfoField.CountryCode = Address.Country;
                    }

                    // State works the other way round from country: StateProvince is preferred and
                    // StateProvinceCode is the fallback, so StateOrProvince can hold either
                    // field's value.
                    if (!string.IsNullOrWhiteSpace(Address.StateProvince))
                    {
                        locationInfoField.StateOrProvince = Address.StateProvince;
                    }
                    else if (string.IsNullOrWhiteSpace(locationInfoField.StateOrProvince) && !string.IsNullOrWhiteSpace(Address.StateProvinceCode))
                    {
                        locationInfoField.StateOrProvince = Address.StateProvinceCode;
                    }
                    
                    this.locationInfoField.PostalCode = this.Address.PostalCode;
                }

                // When Address is null, this returns the object built by the last read that had an
                // address, or null if no such read has happened.
                return locationInfoField;
            }
        }

        /// <summary>
        /// Formats a distance for the app's formatting culture.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns>string</returns>
        public string FormatDistanceForLocale(string distance)
        {
            // Null, empty or whitespace input returns null without any parsing.
            if (!string.IsNullOrWhiteSpace(distance))
            {
                string distanceForLocale = null;

                try
                {
                    // Parsing always uses en-US rules, whatever the app or device culture. A
                    // stored "12,5" therefore parses as 125, because the comma is taken as a
                    // thousands separator under NumberStyles.Any.
                    System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-US");
                    double result;
                    // The TryParse return value is not read. Text that does not parse leaves
                    // result at 0, so input such as "abc" comes back as zero with two decimals,
                    // "0.00" in en-US.
                    double.TryParse(distance,
                        System.Globalization.NumberStyles.Any,
                        english,
                        out result);

                    System.Globalization.CultureInfo localCulture = AppValues.FormattingCulture;

                    // N2 gives exactly two decimals plus the culture's group separators, so 1234.5
                    // becomes "1,234.50" in en-US.
                    distanceForLocale = result.ToString("N2", localCulture);
                }
                catch (System.Exception ex)
                {
                    // Any exception in this block is logged with its stack trace only. The method
                    // then returns null, because distanceForLocale is assigned only by the last
                    // statement of the try.
                    Logger.Error("Error: " + ex.StackTrace);
                }
                return distanceForLocale;
            }

            return null;
        }
    }

    /// <summary>
    /// Adds four repeating lists to the base location. The names, XML element names and JSON
    /// converters match LocationListTypeResponse one for one.
    /// </summary>
    public class LocationListTypeRequest : LocationListType
    {
        private List<DaysOfOperationType> daysOfOperationField;

        private List<BusinessClassificationType> businessClassificationField;

        private List<NonStandardHoursType> nonStandardHoursField;

        private List<ServiceOfferingCodeListType> serviceOfferingCodeListField;

        /// <summary>
        /// Because XmlElement names a list, XmlSerializer writes each item as a repeated
        /// BusinessClassification element with no wrapper. The JsonConverter attribute makes
        /// Json.NET handle this property through JsonWebServiceResponseConvert for the item type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BusinessClassification")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<BusinessClassificationType>))]
        public List<BusinessClassificationType> BusinessClassification
        {
            get
            {
                return this.businessClassificationField;
            }
            set
            {
                this.businessClassificationField = value;
            }
        }

        /// <summary>
        /// Same XML and JSON binding as BusinessClassification, here for NonStandardHoursType
        /// items; the list stays null unless a deserializer or a caller sets it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NonStandardHours")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<NonStandardHoursType>))]
        public List<NonStandardHoursType> NonStandardHours
        {
            get
            {
                return this.nonStandardHoursField;
            }
            set
            {
                this.nonStandardHoursField = value;
            }
        }

        /// <summary>
        /// Repeated ServiceOfferingCodeList elements each carry one service code, alongside the
        /// single ServiceOfferingCode string inherited from the base.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ServiceOfferingCodeList")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ServiceOfferingCodeListType>))]
        public List<ServiceOfferingCodeListType> ServiceOfferingCodeList
        {
            get
            {
                return this.serviceOfferingCodeListField;
            }
            set
            {
                this.serviceOfferingCodeListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DaysOfOperation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DaysOfOperationType>))]
        public List<DaysOfOperationType> DaysOfOperation
        {
            get
            {
                return this.daysOfOperationField;
            }
            set
            {
                this.daysOfOperationField = value;
            }
        }
    }

    #region Response DTO
    /// <summary>
    /// Response-side twin of LocationListTypeRequest with the same four bound lists. The inherited
    /// Distance, DistanceTextField and LocationInfo getters work on it unchanged.
    /// </summary>
    public class LocationListTypeResponse : LocationListType
    {
        private List<DaysOfOperationType> daysOfOperationField;

        private List<BusinessClassificationType> businessClassificationField;

        private List<NonStandardHoursType> nonStandardHoursField;

        private List<ServiceOfferingCodeListType> serviceOfferingCodeListField;

        /// <summary>
        /// Bound the same way as on the request class, so one payload shape serves both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BusinessClassification")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<BusinessClassificationType>))]
        public List<BusinessClassificationType> BusinessClassification
        {
            get
            {
                return this.businessClassificationField;
            }
            set
            {
                this.businessClassificationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NonStandardHours")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<NonStandardHoursType>))]
        public List<NonStandardHoursType> NonStandardHours
        {
            get
            {
                return this.nonStandardHoursField;
            }
            set
            {
                this.nonStandardHoursField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceOfferingCodeList")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ServiceOfferingCodeListType>))]
        public List<ServiceOfferingCodeListType> ServiceOfferingCodeList
        {
            get
            {
                return this.serviceOfferingCodeListField;
            }
            set
            {
                this.serviceOfferingCodeListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DaysOfOperation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DaysOfOperationType>))]
        public List<DaysOfOperationType> DaysOfOperation
        {
            get
            {
                return this.daysOfOperationField;
            }
            set
            {
                this.daysOfOperationField = value;
            }
        }
    }
    #endregion Response DTO
}
#pragma warning restore 1591
