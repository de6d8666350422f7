/*
 * Holds one location from a location search response, deserialized through the JsonConverter and
 * XmlElement attributes on its list properties, and turns its data into display text. Most
 * properties simply store a backing field. The derived ones recompute from AddressKeyFormat,
 * OperatingHours, LocationAttribute, AdditionalComments and AccessPointInformation each time they
 * are read. Opening hours come from two sources: the structured OperatingHours entries with
 * HoursType "10", preferred when they are complete, and the semicolon-separated
 * StandardHoursOfOperation string as the fallback. Drop-off deadlines and service lists come from
 * the location attribute whose option type is the additional-services code, and the country
 * decides which deadline codes and labels apply.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using DALSALOR.TelleTra.PCL.Services.Services;

    /// <summary>
    /// Plain properties store and return a backing field; the computed ones further down read those
    /// values at call time, so their output follows any later change to them.
    /// </summary>
    public class DropLocationType
    {
		private string locationIDField;

        private string originOrDestinationField;

        private IVRType iVRField;

        private GeocodeType geocodeField;

        private AddressKeyFormatType addressKeyFormatField;

        private string phoneNumberField;

        private string faxNumberField;

        private string eMailAddressField;

        private List<LocationAttributesType> locationAttributeField;

        private DistanceType distanceField;

        private SpecialInstructionsType specialInstructionsField;

        private List<string> latestGroundDropOffTimeField;

        private List<string> latestAirDropOffTimeField;

        private AdditionalChargeIndicator additionalChargeIndicatorField;

        private string standardHoursOfOperationField;

        private string nonStandardHoursOfOperationField;

        private string willCallHoursOfOperationField;

        private string numberField;

        private string homePageURLField;

        private string commentsField;

        private AdditionalCommentsType additionalCommentsField;

        private List<string> disclaimerField;

        private string sLICField;

        private string timezoneField;

        private string facilityTypeField;

        private List<LocalizedInstructionType> localizedInstructionField;

        private List<PromotionInformationType> promotionInformationField;

        private SortCodeType sortCodeField;

        private ServiceOfferingListType serviceOfferingListField;

        private string displayPhoneNumberIndicatorField;

        private AccessPointInformationType accessPointInformationField;

        private LocationImageType locationImageField;

        private OperatingHoursType operatingHoursTypeField;

        // TelleTra Specific Fields
        private string locationNewIndicatorField;
        private string promotionalLinkURLField;
        private string featuredRankField;
        /// <summary>
        /// Backing field for LocationImageURL; its getter overwrites it on each read, so a value
        /// stored through the setter lasts only until the next get.
        /// </summary>
        private string locationImageURL;
        private string willCallLocationIndicatorField;

        /// <summary>
        /// Backing field for WorkingHoursList, rewritten by getStandardHoursForLocation whenever
        /// that property is read.
        /// </summary>
        private List<WorkingHoursType> workingHourslist;

        /// <summary>
        /// These back IsLCO, LcoDisplayableString, ShouldShowServices, DoesLocationHaveImage and
        /// IsLocker; the getters of all but LcoDisplayableString recompute and overwrite their
        /// field, while LcoDisplayableString keeps its old value when no matching comment is found.
        /// </summary>
        private bool isLCO;
        private string lcoDisplayableString;
        private bool shouldShowServices;
        private bool doesLocationHaveImage;
        private bool isLocker;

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

        public string OriginOrDestination
        {
            get
            {
                return this.originOrDestinationField;
            }
            set
            {
                this.originOrDestinationField = value;
            }
        }

        public IVRType IVR
        {
            get
            {
                return this.iVRField;
            }
            set
            {
                this.iVRField = value;
            }
        }

        public GeocodeType Geocode
        {
            get
            {
                return this.geocodeField;
            }
            set
            {
                this.geocodeField = value;
            }
        }

        public AddressKeyFormatType AddressKeyFormat
        {
            get
            {
                return this.addressKeyFormatField;
            }
            set
            {
                this.addressKeyFormatField = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string FaxNumber
        {
            get
            {
                return this.faxNumberField;
            }
            set
            {
                this.faxNumberField = value;
            }
        }

        public string EMailAddress
        {
            get
            {
                return this.eMailAddressField;
            }
            set
            {
                this.eMailAddressField = value;
            }
        }

        /// <summary>
        /// Parses an hours string into one row per semicolon-separated entry, splitting each
        /// trimmed entry at its first colon into a day part and an hours part. "Mon-Fri:
        /// 9:00am-5:00pm; Sat: Closed" gives day parts "Mon-Fri" and "Sat" with hours
        /// "9:00am-5:00pm" and "Closed". A null string gives an empty list; an entry with no colon
        /// makes Substring throw, because IndexOf returns -1.
        /// </summary>
        private List<WorkingHoursType> GetStandardWorkingHours(string hoursOfOperation)
        {
            List<WorkingHoursType> standardWoringHours = new List<WorkingHoursType>();
            // True outside US and PR locales; then day names are translated piece by piece and
            // times are reformatted, otherwise times are only respaced and uppercased.
            bool isFormattingRequired = isDateFormattingRequired();
            if (hoursOfOperation != null)
            {
                string[] hoursItem = hoursOfOperation.Split(';');
                foreach (string hoursString in hoursItem)
                {
                    WorkingHoursType workingHours = new WorkingHoursType();

                    String tempHour = hoursString.Trim();

                    int dayIndex = tempHour.IndexOf(':');

                    String dayValue = tempHour.Substring(0, dayIndex);

                    string day = "";

                    // With formatting, a range such as "Mon-Fri" is translated day by day and
                    // rejoined with "-", a list such as "Mon,Sat" is rejoined with ", ", and a
                    // single day is translated as a whole.
                    if (isFormattingRequired)
                    {
                        if (dayValue.Contains("-"))
                        {
                            string[] tempArray = dayValue.Split('-');
                            StringBuilder dayBuilder = new StringBuilder();

                            foreach (string tempDay in tempArray)
                            {
                                day = DateTimeFormatter.translateDayString(tempDay);
                                dayBuilder.Append(day);
                                dayBuilder.Append("-");
                            }
                            day = dayBuilder.ToString();

                            // The loop leaves one "-" after the last day, which is removed here.
                            if (day.EndsWith("-"))
                                day = day.Remove(day.Length - 1);

                        }
                        else if (dayValue.Contains(","))
                        {
                            string[] tempArray = dayValue.Split(',');
                            StringBuilder dayBuilder = new StringBuilder();

                            foreach (string tempDay in tempArray)
                            {
                                day = DateTimeFormatter.translateDayString(tempDay);
                                dayBuilder.Append(day);
                                dayBuilder.Append(", ");
                            }
                            // Trim drops the trailing space of the final ", " and leaves a comma
                            // that the next check removes: two translated days X and Y go from "X,
                            // Y, " to "X, Y," to "X, Y".
                            day = dayBuilder.ToString().Trim();

                            if (day.EndsWith(","))
                                day = day.Remove(day.Length - 1);
                        }
                        else
                        {
                            day = tempHour.Substring(0, dayIndex);
                            day = DateTimeFormatter.translateDayString(day);
                        }
                    }
                    else
                    {
                        // Without formatting, the whole day part, whether range, list or single
                        // day, goes to translateDayString in one call.
                        day = DateTimeFormatter.translateDayString(tempHour.Substring(0, dayIndex));
                    }

                    // Every DayItem built here ends with a colon, unlike the rows from
                    // populateWOrkingHoursList.
                    day = day + ":";
                    workingHours.DayItem = day;

                    int hoursIndex = dayIndex + 1;
                    tempHour = tempHour.Trim();
                    // Takes everything after the first colon, so colons inside times such as
                    // "9:00am" stay in the hours part.
                    string hours = tempHour.Substring(hoursIndex, tempHour.Length - dayIndex - 1);

                    if (isFormattingRequired)
                    {
                        // Each comma-separated interval is reformatted by
                        // getFormattedTimeFromString and put on its own line; any lowercase am or
                        // pm left in the text becomes " AM" or " PM", and markers already
                        // uppercased are not touched again on later passes.
                        if (hours.Contains(","))
                        {
                            string[] hoursDisplay = hours.Split(',');
                            string newHours = "";

                            foreach (string hoursTemp in hoursDisplay)
                            {
                                newHours = newHours + DateTimeFormatter.getFormattedTimeFromString(hoursTemp.Trim());
                                newHours = newHours.Contains("am") ? newHours.Replace("am", " AM") : newHours;
                                newHours = newHours.Contains("pm") ? newHours.Replace("pm", " PM") : newHours;
                                newHours = newHours + AppConstants.NEWLINE;
                            }

                            // Drops the one trailing "\n" left after the last interval.
                            if (newHours.EndsWith("\n")) newHours = newHours.Remove(newHours.Length - 1);
                            workingHours.HoursItem = newHours;
                        }
                        else if (hours.Trim().Equals("Closed"))
                            workingHours.HoursItem = AppStringResources.closed;
                        else if (hours.Trim().Equals("No Pickup") || hours.Trim().Equals("NoPickup"))
                            workingHours.HoursItem = AppStringResources.no_pickup;
                        else if (hours.Contains("-"))
                        {
                            // Reached only after the "Closed" and "No Pickup"/"NoPickup" checks
                            // have failed, which map those words to localized text; a single
                            // interval with a dash is reformatted, anything else is kept trimmed.
                            workingHours.HoursItem = DateTimeFormatter.getFormattedTimeFromString(hours.Trim());
                        }
                        else
                            workingHours.HoursItem = hours.Trim();
                    }
                    else
                    {
                        // In US and PR locales times keep their source form: "9:00am-1:00pm,
                        // 2:00pm-5:00pm" becomes "9:00 AM-1:00 PM" and "2:00 PM-5:00 PM" on two
                        // lines. "Closed" and a single interval are kept as given, with no
                        // localization.
                        if (hours.Contains(","))
                        {
                            string[] hoursDisplay = hours.Split(',');
                            string newHours = "";
                            foreach (string hoursTemp in hoursDisplay)
                            {
                                string hoursT = hoursTemp.Trim();
                                hoursT = hoursT.Contains("am") ? hoursT.Replace("am", " AM") : hoursT;
                                hoursT = hoursT.Contains("pm") ? hoursT.Replace("pm", " PM") : hoursT;
                                newHours = newHours + hoursT.ToUpper();
                                newHours = newHours + AppConstants.NEWLINE;
                            }

                            if (newHours.EndsWith("\n")) newHours = newHours.Remove(newHours.Length - 1);
                            workingHours.HoursItem = newHours;

                        }
                        else
                            workingHours.HoursItem = hours.Trim();
                    }
                    standardWoringHours.Add(workingHours);
                }
            }
            return standardWoringHours;
        }

        /// <summary>
        /// Each get rebuilds the list through getStandardHoursForLocation and stores it, so a list
        /// assigned through the setter is replaced on the next read.
        /// </summary>
        public List<WorkingHoursType> WorkingHoursList
        {
            get
            {
                workingHourslist = getStandardHoursForLocation();
                return workingHourslist;
            }
            set
            {
                workingHourslist = value;
            }
        }

        /// <summary>
        /// XmlElement lets XmlSerializer read repeated LocationAttribute elements straight into
        /// this list with no wrapper element; getPickupTime, ShouldShowServices and
        /// DisplayableServices all read the list and need it non-null.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocationAttributesType>))]
        [System.Xml.Serialization.XmlElementAttribute("LocationAttribute")]
        public List<LocationAttributesType> LocationAttribute
        {
            get
            {
                return this.locationAttributeField;
            }
            set
            {
                this.locationAttributeField = value;
            }
        }

        public DistanceType Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        public SpecialInstructionsType SpecialInstructions
        {
            get
            {
                return this.specialInstructionsField;
            }
            set
            {
                this.specialInstructionsField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("LatestGroundDropOffTime")]
        public List<string> LatestGroundDropOffTime
        {
            get
            {
                return this.latestGroundDropOffTimeField;
            }
            set
            {
                this.latestGroundDropOffTimeField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("LatestAirDropOffTime")]
        public List<string> LatestAirDropOffTime
        {
            get
            {
                return this.latestAirDropOffTimeField;
            }
            set
            {
                this.latestAirDropOffTimeField = value;
            }
        }

        public AdditionalChargeIndicator AdditionalChargeIndicator
        {
            get
            {
                return this.additionalChargeIndicatorField;
            }
            set
            {
                this.additionalChargeIndicatorField = value;
            }
        }

        /// <summary>
        /// Semicolon-separated "day: hours" text; parsed by GetStandardWorkingHours and
        /// GetCurrentDayStoreHours and tested by isOpen24Hours.
        /// </summary>
        public string StandardHoursOfOperation
        {
            get
            {
                return this.standardHoursOfOperationField;
            }
            set
            {
                this.standardHoursOfOperationField = value;
            }
        }

        public string NonStandardHoursOfOperation
        {
            get
            {
                return this.nonStandardHoursOfOperationField;
            }
            set
            {
                this.nonStandardHoursOfOperationField = value;
            }
        }

        public string WillCallHoursOfOperation
        {
            get
            {
                return this.willCallHoursOfOperationField;
            }
            set
            {
                this.willCallHoursOfOperationField = value;
            }
        }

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

        public string HomePageURL
        {
            get
            {
                return this.homePageURLField;
            }
            set
            {
                this.homePageURLField = value;
            }
        }

        public string Comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }

        public AdditionalCommentsType AdditionalComments
        {
            get
            {
                return this.additionalCommentsField;
            }
            set
            {
                this.additionalCommentsField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public List<string> Disclaimer
        {
            get
            {
                return this.disclaimerField;
            }
            set
            {
                this.disclaimerField = value;
            }
        }

        public string SLIC
        {
            get
            {
                return this.sLICField;
            }
            set
            {
                this.sLICField = value;
            }
        }

        public string Timezone
        {
            get
            {
                return this.timezoneField;
            }
            set
            {
                this.timezoneField = value;
            }
        }

        public string FacilityType
        {
            get
            {
                return this.facilityTypeField;
            }
            set
            {
                this.facilityTypeField = value;
            }
        }

        /// <summary>
        /// Structured hours; only StandardHours entries with HoursType "10" are read, by
        /// ShouldShowHours, getCurrentDayOperatingHours and getStandardHoursForLocation.
        /// </summary>
        public OperatingHoursType OperatingHours
        {
            get
            {
                return this.operatingHoursTypeField;
            }
            set
            {
                this.operatingHoursTypeField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocalizedInstructionType>))]
        [System.Xml.Serialization.XmlElementAttribute("LocalizedInstruction")]
        public List<LocalizedInstructionType> LocalizedInstruction
        {
            get
            {
                return this.localizedInstructionField;
            }
            set
            {
                this.localizedInstructionField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<PromotionInformationType>))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionInformation")]
        public List<PromotionInformationType> PromotionInformation
        {
            get
            {
                return this.promotionInformationField;
            }
            set
            {
                this.promotionInformationField = value;
            }
        }

        public SortCodeType SortCode
        {
            get
            {
                return this.sortCodeField;
            }
            set
            {
                this.sortCodeField = value;
            }
        }

        public ServiceOfferingListType ServiceOfferingList
        {
            get
            {
                return this.serviceOfferingListField;
            }
            set
            {
                this.serviceOfferingListField = value;
            }
        }

        public string DisplayPhoneNumberIndicator
        {
            get
            {
                return this.displayPhoneNumberIndicatorField;
            }
            set
            {
                this.displayPhoneNumberIndicatorField = value;
            }
        }

        public AccessPointInformationType AccessPointInformation
        {
            get
            {
                return this.accessPointInformationField;
            }
            set
            {
                this.accessPointInformationField = value;
            }
        }

        public LocationImageType LocationImage
        {
            get
            {
                return this.locationImageField;
            }
            set
            {
                this.locationImageField = value;
            }
        }

        public string LocationNewIndicator
        {
            get
            {
                return this.locationNewIndicatorField;
            }
            set
            {
                this.locationNewIndicatorField = value;
            }
        }
        public string PromotionalLinkURL
        {
            get
            {
                return this.promotionalLinkURLField;
            }
            set
            {
                this.promotionalLinkURLField = value;
            }
        }

        public string FeaturedRank
        {
            get
            {
                return this.featuredRankField;
            }
            set
            {
                this.featuredRankField = value;
            }
        }
        public string WillCallLocationIndicator
        {
            get
            {
                return this.willCallLocationIndicatorField;
            }
            set
            {
                this.willCallLocationIndicatorField = value;
            }
        }

        /// <summary>
        /// Returns the distance value followed by a space and the unit code, or an empty string
        /// when Distance or its unit is null.
        /// </summary>
        public string DisplayableDistance
        {
            get
            {
                string displayableDist = string.Empty;
                if (Distance != null && Distance.UnitOfMeasurement != null)
                {
                    double tempDist = 0;
                    // Only a decimal point is allowed in invariant culture, so a value with a
                    // sign, spaces or a thousands separator fails to parse and is shown as
                    // received.
                    if (Double.TryParse(Distance.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out tempDist))
                    {
                        // "N" applies the formatting culture's default decimals and group
                        // separators, so "1.5" shows with that culture's decimal digits, such as
                        // "1.50" where two are the default.
                        displayableDist = tempDist.ToString("N", AppValues.FormattingCulture.NumberFormat) + " " + Distance.UnitOfMeasurement.Code;
                    }
                    else
                    {
                        displayableDist = Distance.Value + " " + Distance.UnitOfMeasurement.Code;
                    }
                }
                return displayableDist;
            }
        }

        /// <summary>
        /// Builds "PoliticalDivision2, PoliticalDivision1 PostcodePrimaryLow" and skips empty
        /// parts, such as "A, B 12345". With only the first part present, the trailing ", " stays.
        /// AddressKeyFormat must not be null.
        /// </summary>
        public string DisplayableCityStatePostal
        {
            get
            {
                string dispCity = string.Empty;
                if (!string.IsNullOrEmpty(AddressKeyFormat.PoliticalDivision2))
                {
                    dispCity = AddressKeyFormat.PoliticalDivision2 + ", ";
                }
                if (!string.IsNullOrEmpty(AddressKeyFormat.PoliticalDivision1))
                {
                    dispCity = dispCity + AddressKeyFormat.PoliticalDivision1 + " ";
                }
                if (!string.IsNullOrEmpty(AddressKeyFormat.PostcodePrimaryLow))
                {
                    dispCity += AddressKeyFormat.PostcodePrimaryLow;
                }

                return dispCity;
            }

        }

        /// <summary>
        /// A missing indicator counts as new; only a value other than "Y" hides it.
        /// </summary>
        public bool ShouldShowNew
        {
            get
            {
                if (LocationNewIndicator == null)
                    return true;
                else if (LocationNewIndicator.Equals("Y"))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Only ranks "1" and "2" count as featured; null or any other value does not.
        /// </summary>
        public bool ShouldShowFeature
        {
            get
            {
                if (FeaturedRank == null)
                    return false;
                else if (FeaturedRank.Equals("1") || FeaturedRank.Equals("2"))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Because ShouldShowNew is true for a null indicator, this is true for every location
        /// whose LocationNewIndicator is null.
        /// </summary>
        public bool IsNewAndFeatureVisible
        {
            get
            {
                if (ShouldShowNew || ShouldShowFeature)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public bool ShouldShowInstructions
        {
            get
            {
                if (specialInstructionsField == null)
                    return false;
                else
                    return true;
            }
        }

        public bool ShouldShowPhone
        {
            get
            {
                if (PhoneNumber == null)
                    return false;
                else
                    return true;
            }
        }

        public bool ShouldShowEmail
        {
            get
            {
                if (EMailAddress == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// True whenever ServiceOfferingList is non-null, whether or not it holds any offerings.
        /// </summary>
        public bool ShouldShowSpecialInst
        {
            get
            {
                if (serviceOfferingListField == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// True when some OperatingHours.StandardHours entry has HoursType "10" and a non-empty
        /// DayOfWeek list; the loop stops at the first such entry. This is the gate for reading
        /// structured hours in getCurrentDayOperatingHours and getStandardHoursForLocation.
        /// </summary>
        public bool ShouldShowHours
        {
            get
            {
                bool shouldShow = false;
                if (this.OperatingHours != null)
                {
                    if (this.OperatingHours?.StandardHours != null)
                    {
                        if (this.OperatingHours?.StandardHours.Count > 0)
                        {
                            foreach (StandardHoursType tempHours in OperatingHours.StandardHours)
                            {
                                if (tempHours.HoursType.Equals("10"))
                                {
                                    if (tempHours?.DayOfWeek != null)
                                    {
                                        if (tempHours != null)
                                        {
                                            if (tempHours.DayOfWeek?.Count > 0)
                                            {
                                                shouldShow = true;
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
                return shouldShow;
            }

        }

        /// <summary>
        /// Joins the consignee name, both address lines, DisplayableCityStatePostal and the country
        /// code with "\n", skipping blank parts; without a consignee name the text starts with "\n"
        /// before the first address line.
        /// </summary>
        public string GetLocationAddress
        {
            get
            {
                String locationAddress = "";

                if (!string.IsNullOrWhiteSpace(AddressKeyFormat.ConsigneeName))
                {
                    // A name ending in "-" after trimming loses the last two characters of its
                    // untrimmed text, so "Store -" becomes "Store".
                    if (AddressKeyFormat.ConsigneeName.Trim().EndsWith("-"))
                    {
                        locationAddress = AddressKeyFormat.ConsigneeName.Remove(AddressKeyFormat.ConsigneeName.Length - 2);
                    }
                    else
                    {
                        locationAddress = AddressKeyFormat.ConsigneeName;
                    }
                }
                if (!string.IsNullOrWhiteSpace(AddressKeyFormat.AddressLine))
                    locationAddress = locationAddress + "\n" + AddressKeyFormat.AddressLine;

                if (!string.IsNullOrWhiteSpace(AddressKeyFormat.AddressLine2))
                    locationAddress = locationAddress + "\n" + AddressKeyFormat.AddressLine2;

                if (!string.IsNullOrWhiteSpace(DisplayableCityStatePostal))
                    locationAddress = locationAddress + "\n" + DisplayableCityStatePostal;

                if (!string.IsNullOrWhiteSpace(AddressKeyFormat.CountryCode))
                    locationAddress = locationAddress + "\n" + AddressKeyFormat.CountryCode;

                return locationAddress;
            }
        }
        /// <summary>
        /// Finds today's pickup time for one deadline code, or an empty string when any step finds
        /// nothing. The day index from GetIntForCurrentDay is used directly as a position in the
        /// PickUp list.
        /// </summary>
        private string getPickupTime(List<LocationAttributesType> locationAttribute, string parameterType)
        {
            int currentDay = DateTimeFormatter.GetIntForCurrentDay();
            string time = "";
            // Takes the first attribute whose option type is the additional-services code. The
            // list must not be null, and every attribute Find tests needs an OptionType.
            LocationAttributesType locationAttributesType = locationAttribute.Find(delegate (LocationAttributesType x) { return x.OptionType.Code == LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE; });

            if (locationAttributesType != null)

            {

                // Category "07" holds the deadline entries; the first one whose Code equals
                // parameterType is used.
                OptionCodeType optionCodeType = locationAttributesType.OptionCode.Find(delegate (OptionCodeType y) { return y.Category == "07" && y.Code == parameterType; });
                // PickUp must have more entries than today's index, so a schedule with fewer
                // entries leaves the result empty instead of throwing.
                if (optionCodeType != null && optionCodeType.TransportationPickUpSchedule != null &&
                    optionCodeType.TransportationPickUpSchedule.PickUp != null &&
                    optionCodeType.TransportationPickUpSchedule.PickUp.Count > currentDay &&
                    optionCodeType.TransportationPickUpSchedule.PickUp[currentDay].PickUpDetails != null)
                {
                    time = optionCodeType.TransportationPickUpSchedule.PickUp[currentDay].PickUpDetails.PickUpTime;

                    // An empty time with NoPickUpIndicator set yields the sentinel "NoPickup",
                    // which the deadline getters turn into localized text; an empty string means
                    // no data.
                    if (string.IsNullOrEmpty(time) && optionCodeType.TransportationPickUpSchedule.PickUp[currentDay].PickUpDetails.NoPickUpIndicator != null)
                    {
                        time = "NoPickup";
                    }
                }
            }
            return time;

        }

        /// <summary>
        /// Outside US and PR the standard deadline code replaces the ground one, the same rule
        /// GetGroundDropOffDeadLinesHoursLabel uses, so label and value stay paired.
        /// AddressKeyFormat.CountryCode must be non-null.
        /// </summary>
        public string getDropOffDeadLinesGround
        {
            get
            {
                string dropOffLabel = LocationsContants.DROPOFF_DEADLINE_GROUND;
                if (!AddressKeyFormat.CountryCode.Equals("US") && !AddressKeyFormat.CountryCode.Equals("PR"))
                {
                    dropOffLabel = LocationsContants.DROPOFF_DEADLINE_STANDARD;
                }

                string time = getPickupTime(LocationAttribute, dropOffLabel);
                // Three outcomes: the localized no-pickup text, the time formatted with
                // MILITARY_TIME_FORMAT_NOSEC, or "-" when nothing was found.
                if (time.Equals("NoPickup"))
                {
                    time = AppStringResources.no_pickup;
                }
                else if (!string.IsNullOrEmpty(time))
                {
                    time = DateTimeFormatter.FormatDateTime(time, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC);
                }
                else
                {
                    time = "-";
                }
                return time;
            }
        }

        /// <summary>
        /// Both exact substrings must appear somewhere in the text, as in "Mon-Sun:
        /// 12:00am-11:55pm", though not necessarily in the same entry; a null string throws.
        /// </summary>
        public static bool isOpen24Hours(string hoursOfOperation)
        {
            bool value = false;
            if (hoursOfOperation.Contains("12:00am-11:55pm") && hoursOfOperation.Contains("Mon-Sun"))
            {
                value = true;
            }
            return value;
        }

        /// <summary>
        /// Uses today's structured hours when ShouldShowHours allows it. When it does not, or when
        /// they yield nothing, it returns getStoreHoursForToday, which parses
        /// StandardHoursOfOperation.
        /// </summary>
        public string getCurrentDayOperatingHours
        {
            get
            {

                String workingHoursStr = string.Empty;

                if (ShouldShowHours)
                {
                    int dayIndex = DateTimeFormatter.GetIntForCurrentDay();

                    // The first type "10" entry with at least one day is used, the same entry
                    // ShouldShowHours finds.
                    var standardHoursType = OperatingHours.StandardHours.First(x => x.HoursType.Equals("10") && x.DayOfWeek?.Count > 0);

                    DayOfWeekType dayOfWeek = null;
                    // Days are matched by their 1-based Day string, so day index 0 looks for Day
                    // "1". The count check only guards the lookup; Single still throws when no
                    // entry, or more than one, carries that Day.
                    if (standardHoursType.DayOfWeek.Count >= (dayIndex + 1))
                    {
                        dayOfWeek = standardHoursType.DayOfWeek.Single(x => x.Day.Equals((dayIndex + 1).ToString()));
                    }
                    if (dayOfWeek != null)
                    {
                        if (dayOfWeek.Open24HoursIndicator != null)
                        {
                            workingHoursStr = AppStringResources.open_24_hours;
                        }
                        else if (dayOfWeek.ClosedIndicator != null)
                        {
                            workingHoursStr = AppStringResources.closed;
                        }
                        else if (dayOfWeek.OpenHours != null && dayOfWeek.CloseHours != null && dayOfWeek.OpenHours?.Count == dayOfWeek.CloseHours?.Count)
                        {

                            string openCloseTime = string.Empty;
                            for (int i = 0; i < dayOfWeek.OpenHours.Count; i++)
                            {
                                // Each open/close pair becomes one "open - close" line, with both
                                // ends padded by getFormattedHoursForDay; OpenHours ["9", "13"]
                                // with CloseHours ["12", "1730"] gives the pairs 0900-1200 and
                                // 1300-1730 before formatting. Lists of different lengths leave
                                // the string empty.
                                openCloseTime = openCloseTime + getFormattedHoursForDay(dayOfWeek.OpenHours[i]) + " - " + getFormattedHoursForDay(dayOfWeek.CloseHours[i]) + AppConstants.NEWLINE;
                            }

                            if (openCloseTime.EndsWith(AppConstants.NEWLINE) && openCloseTime.Length > 1)
                                openCloseTime = openCloseTime.Substring(0, openCloseTime.Length - 1);

                            workingHoursStr = openCloseTime;
                        }


                    }
                }

                // Also covers a structured day with no indicator and no usable open/close pairs.
                if (string.IsNullOrEmpty(workingHoursStr))
                {
                    workingHoursStr = this.getStoreHoursForToday;
                }

                return workingHoursStr;
            }

        }

        /// <summary>
        /// Empty when there is no hours string; the 24-hour text when isOpen24Hours matches,
        /// otherwise today's entry from GetCurrentDayStoreHours.
        /// </summary>
        public string getStoreHoursForToday {
            get
            {
                if (StandardHoursOfOperation != null)
                {
                    if (isOpen24Hours(StandardHoursOfOperation))
                    {
                        return AppStringResources.open_24_hours;
                    }
                    else
                    {
                        return GetCurrentDayStoreHours(StandardHoursOfOperation);
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Air counterpart of getDropOffDeadLinesGround: outside US and PR the express code is
        /// used, matching GetAirDropOffDeadLinesHoursLabel, with the same no-pickup, formatted-time
        /// and "-" outcomes.
        /// </summary>
        public string getDropOffDeadLinesAir
        {
            get
            {
                string dropOffLabel = LocationsContants.DROPOFF_DEADLINE_AIR;
                if (!AddressKeyFormat.CountryCode.Equals("US") && !AddressKeyFormat.CountryCode.Equals("PR"))
                {
                    dropOffLabel = LocationsContants.DROPOFF_DEADLINE_EXPRESS;
                }

                string time = getPickupTime(LocationAttribute, dropOffLabel);
                if (time.Equals("NoPickup"))
                {
                    time = AppStringResources.no_pickup;
                }
                else if (!string.IsNullOrEmpty(time))
                {
                    time = DateTimeFormatter.FormatDateTime(time, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC);
                }
                else
                {
                    time = "-";
                }

                return time;
            }
        }

        /// <summary>
        /// For parsing the string in MX3.0_English_Sorted by day format
        /// </summary>
        private string GetCurrentDayStoreHours(string hourString)
        {
            // Builds a day-to-hours dictionary from the string, picks today's entry and formats
            // it. Any exception is logged, and the method returns whatever result holds at that
            // point, which is empty if the failure came before today's entry was chosen.
            Logger.Debug("Standard hours is  {0}", hourString);

            string result = "";
            string form_result = "";

            Dictionary<string, string> dict = new Dictionary<string, string>();

            try
            {
                string[] hours = hourString.Split(';');

                if (hours.Length != 0)
                {
                    foreach (string str in hours)
                    {

                        // Each entry splits at its first colon; keys and values are not trimmed,
                        // so " Sat" after "; " keeps its leading space, which the Contains
                        // matching below tolerates.
                        int dayIndex = str.IndexOf(':');
                        string key = str.Substring(0, dayIndex);
                        string value = str.Substring(dayIndex + 1, str.Length - dayIndex - 1);

                        // A list key such as "Sat,Sun" gets one entry per day with the same value;
                        // a day listed twice makes Add throw, which lands in the catch.
                        if (key.Contains(","))
                        {
                            String[] dayArray = key.Split(',');

                            foreach (string tempDay in dayArray)
                            {
                                dict.Add(tempDay, value);
                            }
                        }
                        else
                        {
                            dict.Add(key, value);
                        }
                    }
                }
                else
                {
                    int dayIndex = hourString.IndexOf(':');
                    string key = hourString.Substring(0, dayIndex);
                    string value = hourString.Substring(dayIndex + 1, hourString.Length - dayIndex - 1);
                    dict.Add(key, value);
                }

                if (dict.Count > 0)
                {
                    string dayResult = "";

                    // 1-based number for today, the form getDayForId and getIntForDay are compared
                    // with here.
                    int day = DateTimeFormatter.GetIntForCurrentDay() + 1;
                    foreach (string strKey in dict.Keys)
                    {
                        // A key matches when its lowercased text contains today's name from
                        // getDayForId, so a range key also matches on its two end days; the loop
                        // stops at the first match.
                        if ((strKey.ToString()).ToLower().Contains(DateTimeFormatter.getDayForId(day)))
                        {
                            dayResult = dict[strKey];
                            break;
                        }
                        else if ((strKey.ToString()).Contains("-"))
                        {
                            // A range, open or closed, applies only to the days inside it.
                            String[] tempDay = strKey.ToString().ToLower().Split('-');

                            // For a forward range, today must lie strictly between the ends, since
                            // the ends were already matched by name above.
                            if (DateTimeFormatter.getIntForDay(tempDay[1]) > DateTimeFormatter.getIntForDay(tempDay[0]))
                            {
                                if (day > DateTimeFormatter.getIntForDay(tempDay[0]) &&
                                    day < DateTimeFormatter.getIntForDay(tempDay[1]))
                                {
                                    dayResult = dict[strKey];
                                    break;
                                }
                            }
                            else
                            {

                                // When the end number is not above the start, the range wraps past
                                // day 7: with start 6 and end 2 it matches days 7 and 1.
                                if ((day > DateTimeFormatter.getIntForDay(tempDay[0]) && day <= 7) || ((day < DateTimeFormatter.getIntForDay(tempDay[1]) && day >= 1)))
                                {
                                    dayResult = dict[strKey];
                                    break;
                                }
                            }
                        }

                    }
                    result = dayResult;

                    if (result != null && result.Length > 0)
                    {
                        List<string> timeArray = new List<string>();

                        // Today's value may hold several comma-separated intervals; each is
                        // trimmed and handled separately.
                        if (result.Contains(","))
                        {
                            string[] temp = result.Split(',');
                            foreach (string timeTemp in temp)
                            {
                                timeArray.Add(timeTemp.Trim());
                            }
                        }
                        else
                        {
                            timeArray.Add(result.Trim());
                        }

                        string finalTime = "";

                        for (int i = 0; i < timeArray.Count; i++)
                        {
                            // A "Closed" piece replaces everything collected so far instead of
                            // being appended, so a value of just "Closed" becomes the localized
                            // text below.
                            if (!timeArray[i].Equals("Closed"))
                            {
                                int index = timeArray[i].IndexOf('-');

                                // Times stay as given for US and PR locales and are reformatted
                                // everywhere else, the same rule isDateFormattingRequired applies.
                                if (AppValues.SelectedLocale.Country.ToUpper().Equals("US") || AppValues.SelectedLocale.Country.ToUpper().Equals("PR"))
                                {
                                    finalTime = timeArray[i];
                                }
                                else
                                {
                                    finalTime = DateTimeFormatter.getFormattedTimeFromString(timeArray[i]);
                                }

                                form_result = form_result + finalTime + ",";
                            }
                            else
                                form_result = timeArray[i];

                        }

                        if (form_result.Equals("Closed"))
                        {
                            result = AppStringResources.closed;
                        }
                        else
                        {
                            // Drops the trailing comma, uppercases, and puts a space before AM and
                            // PM: "9:00am-5:00pm" becomes "9:00 AM-5:00 PM".
                            result = form_result.Substring(0, form_result.Length - 1);
                            result = result.ToUpper();

                            result = result.Contains("AM") ? result.Replace("AM", " AM") : result;
                            result = result.Contains("PM") ? result.Replace("PM", " PM") : result;
                        }

                    }


                }

                // The commas still separating intervals become line breaks, so two intervals show
                // on two lines.
                if (result != null && result.Contains(","))
                {
                    result = result.Replace(',', '\n');
                }
            }
            catch (Exception e)
            {
                Logger.Debug("An exception occured {0}", e);
            }

            return result;
        }

        /// <summary>
        /// True when any business classification of the access point has the parcel-location code.
        /// It is recomputed on every get, so a value set through the setter does not survive the
        /// next read.
        /// </summary>
        public bool IsLocker
        {
            get
            {
                isLocker = false;
                if (AccessPointInformation == null ||
                    AccessPointInformation.BusinessClassificationList == null ||
                    AccessPointInformation.BusinessClassificationList.BusinessClassification == null)
                {
                    isLocker = false;
                    return isLocker;
                }

                if (AccessPointInformation.BusinessClassificationList.BusinessClassification != null)
                {
                    if (AccessPointInformation.BusinessClassificationList.BusinessClassification.Count > 0)
                    {
                        foreach (BusinessClassificationType types in AccessPointInformation.BusinessClassificationList.BusinessClassification)
                        {
                            if (types.Code.Equals(LocationsContants.ACCESS_POINT_PARCEL_LOCATION_CODE))
                            {
                                isLocker = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isLocker = false;
                    }
                }
                else
                {
                    isLocker = false;
                }
                return isLocker;
            }
            set
            {
                isLocker = value;
            }
        }

        /// <summary>
        /// True when any additional comment has the LCO pickup-time code; recomputed on each get,
        /// like IsLocker.
        /// </summary>
        public bool IsLCO
        {
            get
            {
                isLCO = false;
                if (AdditionalComments != null &&
                    AdditionalComments.CommentType != null)
                {
                    if (AdditionalComments.CommentType.Count > 0)
                    {
                        foreach (CommentType comm in AdditionalComments.CommentType)
                        {
                            if (comm.Code == LocationsContants.ADDITIONAL_COMMENT_TYPE_CODE_LCO_PICKUP_TIME)
                            {
                                isLCO = true;
                                break;
                            }
                        }
                    }
                }

                return isLCO;
            }
            set
            {
                isLCO = value;
            }
        }

        /// <summary>
        /// HTML-decodes the text of a matching comment; with several matches the last one wins
        /// because the loop does not stop. Without a match the field is returned unchanged, whether
        /// it came from the setter or an earlier read.
        /// </summary>
        public string LcoDisplayableString
        {
            get
            {
                if (AdditionalComments != null &&
                    AdditionalComments.CommentType != null)
                {
                    if (AdditionalComments.CommentType.Count > 0)
                    {
                        foreach (CommentType comm in AdditionalComments.CommentType)
                        {
                            if (comm.Code == LocationsContants.ADDITIONAL_COMMENT_TYPE_CODE_LCO_PICKUP_TIME)
                            {
                                lcoDisplayableString = System.Net.WebUtility.HtmlDecode(comm.Text);
                            }
                        }
                    }
                }

                return lcoDisplayableString;
            }
            set
            {
                lcoDisplayableString = value;
            }
        }

        /// <summary>
        /// True when any location attribute has the additional-services option type;
        /// locationAttributeField must not be null, or the foreach throws.
        /// </summary>
        public bool ShouldShowServices
        {
            get
            {
                shouldShowServices = false;
                foreach (LocationAttributesType locationAttr in locationAttributeField)
                {
                    if (locationAttr.OptionType.Code == LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE)
                    {
                        shouldShowServices = true;
                        break;
                    }
                }
                return shouldShowServices;
            }
        }
        /// <summary>
        /// Checks the same sources in the same order as LocationImageURL, so it is true exactly
        /// when that getter takes its value from a source rather than defaulting to an empty
        /// string.
        /// </summary>
        public bool DoesLocationHaveImage
        {
            get
            {
                if (this.AccessPointInformation != null && this.AccessPointInformation.ImageURL != null)
                {
                    doesLocationHaveImage = true;
                }
                else if (this.LocationImage != null)
                {
                    if (this.LocationImage.SecureURL != null || this.LocationImage.NonSecureURL != null)
                    {
                        doesLocationHaveImage = true;
                    }
                    else
                    {
                        doesLocationHaveImage = false;
                    }
                }
                else
                {
                    doesLocationHaveImage = false;
                }

                return doesLocationHaveImage;
            }
            set
            {
                doesLocationHaveImage = value;
            }
        }

        /// <summary>
        /// Prefers the access point's ImageURL, then the location image's secure URL, then its
        /// non-secure URL, and otherwise returns an empty string.
        /// </summary>
        public string LocationImageURL
        {
            get
            {
                if (this.AccessPointInformation != null && this.AccessPointInformation.ImageURL != null)
                {
                    locationImageURL = AccessPointInformation.ImageURL;
                }
                else if (LocationImage != null)
                {
                    if (LocationImage.SecureURL != null)
                    {
                        locationImageURL = LocationImage.SecureURL;
                    }
                    else if (LocationImage.NonSecureURL != null)
                    {
                        locationImageURL = LocationImage.NonSecureURL;
                    }
                    else
                    {
                        locationImageURL = "";
                    }
                }
                else
                {
                    locationImageURL = "";
                }
                return locationImageURL;
            }
            set
            {
                locationImageURL = value;
            }
        }
        /// <summary>
        /// Lists services from the first attribute with the additional-services option type. With
        /// no such attribute the result is empty, and the mobile-barcode line from
        /// getAvailableServices is not added either. locationAttributeField must not be null.
        /// </summary>
        public string DisplayableServices
        {
            get
            {
                foreach (LocationAttributesType locationAttr in locationAttributeField)
                {
                    if (locationAttr.OptionType.Code == LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE)
                    {
                        return getAvailableServices(locationAttr.OptionCode);
                    }
                }
                return string.Empty;

            }
        }
        /// <summary>
        /// Label paired with getDropOffDeadLinesGround and chosen by the same US/PR rule.
        /// </summary>
        public string GetGroundDropOffDeadLinesHoursLabel
        {
            get
            {
                string dropOffLabel = AppStringResources.ground_deadline;
                if (!AddressKeyFormat.CountryCode.Equals("US") && !AddressKeyFormat.CountryCode.Equals("PR"))
                {
                    dropOffLabel = AppStringResources.standard_deadline;
                }
                return dropOffLabel;
            }
        }
        /// <summary>
        /// Label paired with getDropOffDeadLinesAir and chosen by the same US/PR rule.
        /// </summary>
        public string GetAirDropOffDeadLinesHoursLabel
        {
            get
            {
                string dropOffLabel = AppStringResources.air_deadline;
                if (!AddressKeyFormat.CountryCode.Equals("US") && !AddressKeyFormat.CountryCode.Equals("PR"))
                {
                    dropOffLabel = AppStringResources.express_deadline;
                }
                return dropOffLabel;
            }
        }
        /// <summary>
        /// Prefers structured type "10" hours and falls back to parsing StandardHoursOfOperation.
        /// The counter i counts every day that yields a value, and only exactly 7 uses the
        /// structured rows. A missing day, a day with mismatched open/close lists, or a second type
        /// "10" entry that pushes the count past 7 all fall back. The result is also stored in
        /// workingHourslist.
        /// </summary>
        public List<WorkingHoursType> getStandardHoursForLocation()
        {
          

            if (ShouldShowHours)
            {
                Dictionary<string, string> storeHours = new Dictionary<string, string>();
                int i = 0;

                foreach (StandardHoursType tempHours in OperatingHours.StandardHours)
                {
                    if (tempHours.HoursType.Equals("10"))
                    {
                        foreach (DayOfWeekType dayOfWeekType in tempHours.DayOfWeek)
                        {
                            // Each day's text is merged into the dictionary under its Day string,
                            // so consecutive days with equal text share one key.
                            if (dayOfWeekType.Open24HoursIndicator != null)
                            {
                                i++;
                               
                                storeHours = getUpdatedStoreHoursDictionary(storeHours, dayOfWeekType.Day, AppStringResources.open_24_hours);
                            }
                            else if (dayOfWeekType.ClosedIndicator != null)
                            {
                                i++;
                                storeHours = getUpdatedStoreHoursDictionary(storeHours, dayOfWeekType.Day, AppStringResources.closed);
                            }
                            else if (dayOfWeekType.CloseHours != null && dayOfWeekType.OpenHours != null && dayOfWeekType.CloseHours.Count == dayOfWeekType.OpenHours.Count)
                            {

                                string openCloseTime = "";

                                i++;                            

                                for (int j = 0; j < dayOfWeekType.OpenHours.Count; j++)
                                {
                                    openCloseTime = openCloseTime + getFormattedHoursForDay(dayOfWeekType.OpenHours[j]) + " - " + getFormattedHoursForDay(dayOfWeekType.CloseHours[j]) + "\n";
                                }

                                if (!string.IsNullOrEmpty(openCloseTime) && openCloseTime.EndsWith("\n"))
                                {
                                    openCloseTime = openCloseTime.Substring(0, openCloseTime.Length - 1);
                                }

                                storeHours = getUpdatedStoreHoursDictionary(storeHours, dayOfWeekType.Day, openCloseTime);
                            }
                        }
                    }
                }

               

                // Exactly seven structured days are needed for the structured rows; any other
                // count uses the string parser.
                if (i == 7)
                {
                    workingHourslist = populateWOrkingHoursList(storeHours);
                }
                else
                {
                    workingHourslist = GetStandardWorkingHours(this.StandardHoursOfOperation);
                }
            }
            else
            {
                workingHourslist = GetStandardWorkingHours(this.StandardHoursOfOperation);
            }
            return workingHourslist;
        }

        /// <summary>
        /// Turns the merged dictionary into display rows. A key with colons becomes a row from its
        /// first to its last day, and a single-day key becomes a one-day row. Keys must be numeric
        /// Day strings, or Convert.ToInt32 and int.Parse throw. Unlike GetStandardWorkingHours,
        /// DayItem gets no trailing colon.
        /// </summary>
        public List<WorkingHoursType> populateWOrkingHoursList(Dictionary<string, string> hoursDictionary)
        {
            List<WorkingHoursType> standardWoringHours = new List<WorkingHoursType>();
            WorkingHoursType workingHours = new WorkingHoursType();
            if (hoursDictionary != null && hoursDictionary.Count > 0)
            {
                // A single key covering days 1 to 7 becomes one row from day 1 to day 7.
                if (hoursDictionary.Count == 1 && hoursDictionary.ContainsKey("1:2:3:4:5:6:7"))
                {
                    workingHours = new WorkingHoursType();
                    workingHours.DayItem = DateTimeFormatter.translateDayString(DateTimeFormatter.getDayForId(1)) + "-" + DateTimeFormatter.translateDayString(DateTimeFormatter.getDayForId(7));
                    workingHours.HoursItem = hoursDictionary["1:2:3:4:5:6:7"];
                    standardWoringHours.Add(workingHours);
                }
                else
                {
                    foreach (var pair in hoursDictionary)
                    {

                        if (pair.Key.Contains(":"))
                        {
                            int[] strArray = (from n in pair.Key.Split(':')
                                              select Convert.ToInt32(n)).ToArray();

                            workingHours = new WorkingHoursType();
                            // For the key "1:2:3:4:5" the row joins the translated names of days 1
                            // and 5 with "-".
                            workingHours.DayItem = DateTimeFormatter.translateDayString(DateTimeFormatter.getDayForId((strArray[0]))) + "-" + DateTimeFormatter.translateDayString(DateTimeFormatter.getDayForId((strArray[(strArray.Length) - 1])));
                            workingHours.HoursItem = pair.Value;
                            standardWoringHours.Add(workingHours);
                        }
                        else
                        {
                            workingHours = new WorkingHoursType();
                            workingHours.DayItem = DateTimeFormatter.translateDayString(DateTimeFormatter.getDayForId(int.Parse(pair.Key)));
                            workingHours.HoursItem = pair.Value;
                            standardWoringHours.Add(workingHours);
                        }
                    }
                }
            }


            return standardWoringHours;
        }
        /// <summary>
        /// Pads the service's hour value to four HHmm digits before formatting. For example, "9"
        /// becomes "0900", "17" becomes "1700", "930" becomes "0930", and "1730" is unchanged.
        /// Longer values keep their first four digits, and "0" (midnight) becomes "0000". A null
        /// strTime throws at Length.
        /// </summary>
        public string getFormattedHoursForDay(string strTime)
        {
            int length = strTime.Length;
            if (strTime.Equals("0"))
            {
                strTime = "0000";
            }
            else if (length == 1)
            {
                strTime = "0" + strTime + "00";
            }
            else if (length == 2)
            {
                strTime = strTime + "00";
            }
            else if (length == 3)
            {
                strTime = "0" + strTime;
            }
            else if (length > 4)
            {
                strTime = strTime.Substring(0, 4);
            }

            // The padded HHmm text is formatted with MILITARY_TIME_FORMAT_NOSEC, the format the
            // drop-off deadlines also use.
            return DateTimeFormatter.FormatDateTime(strTime, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC);
        }

        /// <summary>
        /// Adds one day's text, merging it into the last key when that key holds the same text.
        /// Days 1 to 5 with "9:00 AM - 5:00 PM" and days 6 and 7 with "Closed" leave the keys
        /// "1:2:3:4:5" and "6:7". The dictionary passed in is changed in place and returned; a null
        /// one stays null.
        /// </summary>
        public Dictionary<string, string> getUpdatedStoreHoursDictionary(Dictionary<string, string> hoursDictionary, string mykey, string myvalue)
        {

            Dictionary<string, string> temp = hoursDictionary;

            if (temp != null && temp.Count > 0)
            {
                string key = temp.Keys.Last();
                string value = temp[key];

                // Only the last key is compared, so equal hours separated by a different day stay
                // under separate keys; myvalue must be non-null for Equals.
                if (myvalue.Equals(value))
                {
                    temp.Remove(key);
                    string newKey = key + ":" + mykey;
                    temp.Add(newKey, myvalue);
                }
                else
                {
                    // A day key already present makes Add throw.
                    temp.Add(mykey, myvalue);
                }
            }
            else
            {
                temp?.Add(mykey, myvalue);
            }

            return temp;
        }
        /// <summary>
        /// Builds a newline-terminated list of localized service names from the option codes, then
        /// adds one mobile-barcode line when ServiceOfferingList has that offering. The first five
        /// checks and the final fallback skip category "07", the deadline category getPickupTime
        /// reads. The freight through accepts-shipping codes are listed in any category, and the
        /// find-drop-off code is always skipped.
        /// </summary>
        public string getAvailableServices(List<OptionCodeType> optionCodeList)
        {
            string services = string.Empty;
            foreach (OptionCodeType optionCode in optionCodeList)
            {
                // Only these first two codes are compared ignoring case; the rest use exact,
                // case-sensitive matching.
                if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_PKG_SUPPLIES, StringComparison.OrdinalIgnoreCase) && !optionCode.Category.Equals("07"))
                {
                    services = services + AppStringResources.purchase_pkg_supplies + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_OFF_SUPPLIES, StringComparison.OrdinalIgnoreCase) && !optionCode.Category.Equals("07"))
                {
                    services = services + AppStringResources.office_supplies_services + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_MAILBOX_RENTALS) && !optionCode.Category.Equals("07"))
                {
                    services = services + AppStringResources.mail_box_rentals + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_FAXING) && !optionCode.Category.Equals("07"))
                {
                    services = services + AppStringResources.faxing + "\n";

                }
                else if (optionCode.Code.Equals(LocationsContants.DROPOFF_DEADLINE_EXPRESS) && !optionCode.Category.Equals("07"))
                {
                    services = services + AppStringResources.copying_faxing + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_FREIGHT_SERVICES))
                {
                    services = services + AppStringResources.freight_services + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_CRATING))
                {
                    services = services + AppStringResources.crating + "\n";

                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_SATURDAY_WILL_CALL))
                {
                    services = services + AppStringResources.saturday_will_call + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_NOTARY_SERVICE))
                {
                    services = services + AppStringResources.notary_public_service + "\n";

                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_DALSALOR_RETURNS))
                {
                    services = services + AppStringResources.dalsalor_returns + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_FIND_DROP_OFF))
                {
                    continue;
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES__PAY_DALSALOR_SHIPPING_LABEL))
                {
                    services = services + AppStringResources.pay_for_shipping_label + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_STAFFED_LOCATION))
                {
                    services = services + AppStringResources.staffed_locations + "\n";
                }
                else if (optionCode.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_ACCEPTS_SHIPPING))
                {
                    services = services + AppStringResources.accepts_shipping_tickets + "\n";
                }
                else if (!optionCode.Category.Equals("07"))
                {
                    // Any other code outside category "07" is shown by its own Name.
                    services = services + optionCode.Name + "\n";
                }


            }

            // The barcode line is added at most once, for the first matching offering.
            if (ServiceOfferingList?.ServiceOffering != null)
            {
                if (ServiceOfferingList.ServiceOffering.Count > 0)
                {
                    foreach (ServiceOfferingType servOfferTemp in ServiceOfferingList.ServiceOffering)
                    {
                        if (servOfferTemp.Code.Equals(LocationsContants.ADDITIONAL_SERVICES_MOBILE_BARCODE_SCANNER))
                        {
                            services = services + AppStringResources.accepts_mobile_barcodes + "\n";
                            break;
                        }
                    }
                }
            }

            return services;
        }
        /// <summary>
        /// US and PR, compared in upper case, need no reformatting; every other country does.
        /// AppValues.SelectedLocale must be set.
        /// </summary>
        public bool isDateFormattingRequired()
        {
            if (AppValues.SelectedLocale.Country.ToUpper().Equals("US") || AppValues.SelectedLocale.Country.ToUpper().Equals("PR"))
            {
                return false;
            }
            return true;
        }
    }
}
