/*
 * Supplies static helpers for a delivery-hold (vacation) flow: they read an enrollment response
 * and a profile response to prefill requester contact data, decide which dates, delivery options
 * and charge texts to show, format dates by app locale and delivery country, and assemble
 * JsonRequest payloads for querying, saving and removing vacation options. Data enters as service
 * response models, passes through small predicates (country checks, delivery-option code checks,
 * enrollment-type checks) and leaves as display strings, picker items or request objects. The
 * class has no fields, so no state is shared between calls; the date helpers do read the current
 * clock. The display-date helpers chain through ConvertStringDateToDateTime and
 * FormatVacationDateBaseOnCountryForUser, and the save-request builder relies on the payment,
 * locale and media-type section builders further down.
 */
using DALSALOR.TelleTra.PCL.Services.MCESDKCalls;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Payment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
	using DALSALOR.TelleTra.Forms.Common.Navigation;
	using DALSALOR.TelleTra.PCL.Services.Models.Response;

	public class VacationSettingsUtils
	{
        /// <summary>
        /// Marks the requester name and phone number as required and the extension and email as
        /// optional, with no user message on any field. It then fills name, number and extension
        /// from the three getters below, each of which prefers vacation contact data over profile
        /// data. Email is never filled here.
        /// </summary>
        public static ContactInfoType BuildRequesterInfo(MCEnrollmentResponse enrollmentResponse, ProfileRetrieveUserInfoResponseExt profileResponse)
        {
            ContactInfoType contactInfo = new ContactInfoType(ContactInfoType.Flow.Vacation, null)
            {
                RequesterNameFieldData = {  IsRequired = true, UserMessage = null },
                Phone = { NumberFieldData = { IsRequired = true, UserMessage = null }, ExtensionFieldData = { IsRequired = false, UserMessage = null } },
                EmailAddressFieldData = { IsRequired = false, UserMessage = null }
            };
            contactInfo.RequesterName = GetRequesterName(enrollmentResponse, profileResponse);
            contactInfo.Phone.Number = GetRequesterPhoneNumber(enrollmentResponse, profileResponse);
            contactInfo.Phone.Extension = GetRequesterPhoneNumberExt(enrollmentResponse, profileResponse);

            return contactInfo;
        }

        /// <summary>
        /// Tries four sources in a fixed order and returns the first that applies: the vacation
        /// contact name, then "First Last" from the primary contact, then the profile user name,
        /// then an empty string. Example: with no contact name, FirstName "Ana" and LastName "Ruiz"
        /// give "Ana Ruiz".
        /// </summary>
        public static string GetRequesterName(MCEnrollmentResponse enrollmentResponse, ProfileRetrieveUserInfoResponseExt profileResponse)
        {
            if (!string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.VacationInformation?.ContactName))
            {
                return enrollmentResponse.EnrollmentInformation.VacationInformation.ContactName;
            }

            // Both parts must be non-empty. A first name without a last name skips straight to the
            // profile name rather than returning half a name.
            if (!string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.FirstName) && !string.IsNullOrEmpty(enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName))
            {
                StringBuilder nameBuilder = new StringBuilder();
                nameBuilder.Append(enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.FirstName);
                nameBuilder.Append(" ");
                nameBuilder.Append(enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName);
                return nameBuilder.ToString();
            }

            if (!string.IsNullOrEmpty(profileResponse?.ProfileRetrieveUserInfoResponse?.UserInformation?.Name))
            {
                return profileResponse.ProfileRetrieveUserInfoResponse.UserInformation.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Keeps only the digit characters of the vacation contact number, so "(555) 123-4567"
        /// becomes "5551234567". Returns null when the response or any link down to the number is
        /// null. A number of "" yields "" rather than null.
        /// </summary>
        public static string? GetFormattedPhoneNumber(MCEnrollmentResponse enrollmentResponse)
        {
            if (enrollmentResponse != null)
            {
                if (enrollmentResponse.EnrollmentInformation?.VacationInformation?.ContactPhone?.Number != null)
                {
                    return new string(enrollmentResponse.EnrollmentInformation.VacationInformation.ContactPhone.Number.ToCharArray().Where(c => Char.IsDigit(c)).ToArray());
                }
            }
            return null;
        }

        /// <summary>
        /// A vacation contact number wins over the profile number. The two paths clean the text
        /// differently: the vacation path keeps digits only, while the profile path removes only
        /// dashes. For example, "(555) 123-4567" from the profile becomes "(555) 1234567".
        /// </summary>
        public static string GetRequesterPhoneNumber(MCEnrollmentResponse enrollmentResponse, ProfileRetrieveUserInfoResponseExt profileResponse)
        {
            if (!string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.VacationInformation?.ContactPhone?.Number))
            {
                return GetFormattedPhoneNumber(enrollmentResponse);
            }

            if (!string.IsNullOrEmpty(profileResponse?.ProfileRetrieveUserInfoResponse?.UserInformation?.PhysicalAddress?.PhoneNumber))
            {
                return GetRemovedDashesFromPhoneNumber(profileResponse);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the extension text unchanged, with the vacation contact extension taking
        /// precedence over the profile extension, and an empty string when neither is set.
        /// </summary>
        public static string GetRequesterPhoneNumberExt(MCEnrollmentResponse enrollmentResponse, ProfileRetrieveUserInfoResponseExt profileResponse)
        {
            if (!string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.VacationInformation?.ContactPhone?.Extension))
            {
                return enrollmentResponse.EnrollmentInformation.VacationInformation.ContactPhone.Extension;
            }

            if (!string.IsNullOrEmpty(profileResponse?.ProfileRetrieveUserInfoResponse?.UserInformation?.PhysicalAddress?.PhoneExtension))
            {
                return profileResponse.ProfileRetrieveUserInfoResponse.UserInformation.PhysicalAddress.PhoneExtension;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null when any link in the chain is null. Only '-' characters are removed;
        /// spaces, dots and parentheses stay.
        /// </summary>
        public static string GetRemovedDashesFromPhoneNumber(ProfileRetrieveUserInfoResponseExt profileResponse)
        {
            return profileResponse?.ProfileRetrieveUserInfoResponse?.UserInformation?.PhysicalAddress?.PhoneNumber?.Replace("-", "");
        }

        /// <summary>
        /// A US delivery country gets both hint strings joined by one space; every other country,
        /// including an unknown one, gets only the first hint.
        /// </summary>
        public static string BuildVacationDescription(MCEnrollmentResponse enrollmentResponse)
        {
            if (IsEnrollmentDeliveryCountryUS(enrollmentResponse))
            {
                StringBuilder vacationDescriptionBuilder = new StringBuilder();
                vacationDescriptionBuilder.Append(AppStringResources.deliveryhold_notapplied_for_restricted_packages_hint1);
                vacationDescriptionBuilder.Append(" ");
                vacationDescriptionBuilder.Append(AppStringResources.deliveryhold_notapplied_for_restricted_packages_hint2);
                return vacationDescriptionBuilder.ToString();
            }
            return AppStringResources.deliveryhold_notapplied_for_restricted_packages_hint1;
        }

        public static bool IsEnrollmentDeliveryCountryUS(MCEnrollmentResponse enrollmentResponse)
        {
            // Ordinal, case-sensitive match, so "us" is false. Unlike IsEnrollmentCountryUSOrPR,
            // "PR" is not accepted here, so a PR enrollment gets the short description.
            return !string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country) && enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country.Equals("US");
        }

        /// <summary>
        /// Parses the input with en-US date rules (month before day for slash dates) and re-emits
        /// it in MONTH_DAY_YEAR_FORMAT. The catch block parses a second time with the same en-US
        /// format info; an exception from that second attempt is not caught and reaches the caller.
        /// </summary>
        public static string FormatDateForDALSALORBackend(string date)
        {
            string formatedDate;
            try
            {
                System.DateTime parsedDate = Convert.ToDateTime(date, new System.Globalization.CultureInfo("en-US").DateTimeFormat);
                formatedDate = parsedDate.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.MONTH_DAY_YEAR_FORMAT);
                
            }
            catch
            {
                formatedDate= System.DateTime.Parse(date, new System.Globalization.CultureInfo("en-US").DateTimeFormat).ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.MONTH_DAY_YEAR_FORMAT);
            }
            // The regex character class matches a literal '-' or '.', so any such separator
            // produced by the format string is turned into '/'.
            return formatedDate != null ? new System.Text.RegularExpressions.Regex("[-.]").Replace(formatedDate, "/") : formatedDate;
        }

        /// <summary>
        /// The branch order decides the result. An en-US app locale wins over the delivery country
        /// and uses the en-GB long date pattern, which puts the day before the month name. After
        /// that, US/PR delivery, then Sweden, then every other country each get their own pattern.
        /// Only the date part is printed. The three country branches read
        /// formattingCulture.DateTimeFormat, so a null culture throws a NullReferenceException
        /// there but not in the en-US branch.
        /// </summary>
        public static string FormatVacationDateBaseOnCountryForUser(MCEnrollmentResponse enrollmentResponse, System.DateTime date, Locale appSelectedLocale, System.Globalization.CultureInfo formattingCulture)
        {
            if (IsSelectedAppLocaleEN_US(appSelectedLocale))
            {
                System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-GB");
                // Both the pattern and the month names come from en-GB, so formattingCulture has
                // no effect in this branch.
                return date.Date.ToString(cultureInfo.DateTimeFormat.LongDatePattern, cultureInfo);
            }
            if (IsEnrollmentCountryUSOrPR(enrollmentResponse))
            {
                return date.Date.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.MONTH_DAY_COMMA_YEAR, formattingCulture.DateTimeFormat);
            }
            if (IsEnrollmentCountrySweden(enrollmentResponse))
            {
                return date.Date.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.YEAR_MONTH_COMMA_DAY, formattingCulture.DateTimeFormat);
            }
            return date.Date.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.DAY_MONTH_COMMA_YEAR, formattingCulture.DateTimeFormat);
        }

        public static bool IsSelectedAppLocaleEN_US(Locale appSelectedLocale)
        {
            // Language is compared after lowercasing and country after uppercasing, so "EN" with
            // "us" still counts as en-US. Either part being null gives false.
            return appSelectedLocale?.Language != null && appSelectedLocale?.Country != null && appSelectedLocale.Language.ToLower().Equals("en") && appSelectedLocale.Country.ToUpper().Equals("US");
        }

        /// <summary>
        /// Ordinal, case-sensitive match on "US" or "PR". A null response or a null country gives
        /// false.
        /// </summary>
        public static bool IsEnrollmentCountryUSOrPR(MCEnrollmentResponse enrollmentResponse)
        {
            if (enrollmentResponse != null)
            {
                if (enrollmentResponse.EnrollmentInformation?.DeliveryAddress?.Country != null)
                {
                    return enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country.Equals("US") || enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country.Equals("PR");
                }                
            }
            return false;
        }

        /// <summary>
        /// Ordinal, case-sensitive match on "SE" only, with the same null handling as the US/PR
        /// check.
        /// </summary>
        public static bool IsEnrollmentCountrySweden(MCEnrollmentResponse enrollmentResponse)
        {
            if (enrollmentResponse != null)
            {
                if (enrollmentResponse.EnrollmentInformation?.DeliveryAddress?.Country != null)
                {
                    return enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country.Equals("SE");
                }                
            }
            return false;
        }

        /// <summary>
        /// Both strings must be non-empty. The start and end are passed as the first and second
        /// format arguments of the resource; otherwise the select-dates prompt is returned.
        /// </summary>
        public static string CreateVacationThruDateText(string startDate, string endDate)
        {
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                return string.Format(AppStringResources.thruText, startDate, endDate);
            }
            return AppStringResources.select_vacation_dates;
        }

        /// <summary>
        /// When the enrollment has no stored dates, ConvertStringDateToDateTime falls back to
        /// tomorrow. Both ends are then formatted as tomorrow's date, and because the formatted
        /// strings are never empty, the select-dates prompt in CreateVacationThruDateText is not
        /// reached from this method.
        /// </summary>
        public static string GetSelectVacationDateText(MCEnrollmentResponse enrollmentResponse, System.Globalization.CultureInfo formattingCulture, Locale appSelectedLocale)
        {
            System.DateTime date = GetVacationStartDate(enrollmentResponse);
            System.DateTime endDate = GetVacationEndDate(enrollmentResponse);
            string startDateBaseOnCountry = FormatVacationDateBaseOnCountryForUser(enrollmentResponse, date, appSelectedLocale, formattingCulture);
            string endDateBaseOnCountry = FormatVacationDateBaseOnCountryForUser(enrollmentResponse, endDate, appSelectedLocale, formattingCulture);
            return CreateVacationThruDateText(startDateBaseOnCountry, endDateBaseOnCountry);
        }

        /// <summary>
        /// The select-dates prompt is returned only when both inputs are empty. If just one is
        /// empty, that side converts to tomorrow's date and is shown next to the other. For
        /// example, an empty end with a real start displays "start thru tomorrow".
        /// </summary>
        public static string GetSelectVacationDateTextFromStrings(string startDate, string endDate, MCEnrollmentResponse enrollmentResponse, System.Globalization.CultureInfo formattingCulture, Locale appSelectedLocale)
        {
            if (!IsDatesEmpty(startDate, endDate))
            {
                var startDateInDateFormat = ConvertStringDateToDateTime(startDate);
                var endDateInDateFormat = ConvertStringDateToDateTime(endDate);
                string startDateBaseOnCountry = FormatVacationDateBaseOnCountryForUser(enrollmentResponse, startDateInDateFormat, appSelectedLocale, formattingCulture);
                string endDateBaseOnCountry = FormatVacationDateBaseOnCountryForUser(enrollmentResponse, endDateInDateFormat, appSelectedLocale, formattingCulture);
                return CreateVacationThruDateText(startDateBaseOnCountry, endDateBaseOnCountry);
            }

            return AppStringResources.select_vacation_dates;
        }

        public static bool IsDatesEmpty(string startDate, string endDate)
        {
            // Uses "and", so a single empty side is not treated as empty.
            return string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate);
        }

        /// <summary>
        /// Requires start and end dates only. IsVacationAlreadySelected below also requires a
        /// vacation number.
        /// </summary>
        public static bool IsVacationDatesAlreadySelected(MCEnrollmentResponse enrollResponse)
        {
            string start = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationStartDate;
            string end = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationEndDate;
            return !string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end);
        }

        public static bool IsVacationAlreadySelected(MCEnrollmentResponse enrollResponse)
        {
            string start = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationStartDate;
            string end = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationEndDate;
            string number = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationNumber;
            return (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end) && !string.IsNullOrEmpty(number));
        }

        /// <summary>
        /// A missing end date counts as expired. DateTime.Today is midnight, so an end date on
        /// today's date is not expired yet; it becomes expired from the next day.
        /// </summary>
        public static bool IsVacationExpired(MCEnrollmentResponse enrollmentResponse)
        {
            if (string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.VacationInformation?.VacationEndDate))
            {
                return true;
            }

            var date = ConvertStringDateToDateTime(enrollmentResponse.EnrollmentInformation.VacationInformation.VacationEndDate);
            return System.DateTime.Today > date;
        }

        public static System.DateTime GetVacationStartDate(MCEnrollmentResponse enrollResponse)
        {
            string stringDate = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationStartDate;
            return ConvertStringDateToDateTime(stringDate);
        }

        /// <summary>
        /// Invariant-culture parsing reads slash dates month first and also accepts ISO text. Text
        /// it cannot read throws FormatException. Null or empty input returns tomorrow at the
        /// current time of day, which callers above rely on as a default.
        /// </summary>
        public static System.DateTime ConvertStringDateToDateTime(string stringDateToConvert)
        {
            if (!string.IsNullOrEmpty(stringDateToConvert))
            {
                return Convert.ToDateTime(stringDateToConvert, System.Globalization.CultureInfo.InvariantCulture);
            }
            return System.DateTime.Now.AddDays(1);
        }

        /// <summary>
        /// Converts in two steps. The date is parsed with invariant rules and then written out
        /// using formattingCulture's long date pattern. That ToString call passes no provider, so
        /// month and day names come from the current culture. The text is then parsed back with the
        /// current culture, and if that fails, with formattingCulture. Any time of day is lost
        /// because the long date pattern carries none.
        /// </summary>
        public static System.DateTime ConvertStringDateToDateTime(string date, System.Globalization.CultureInfo formattingCulture)
        {
            string really = Convert.ToDateTime(date, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat).ToString(formattingCulture.DateTimeFormat.LongDatePattern);
            System.DateTime result;
            try{                
                result=System.DateTime.Parse(really);             

            }
            catch
            {
                result= Convert.ToDateTime(really, formattingCulture.DateTimeFormat);
            }
            return result;
        }

        /// <summary>
        /// Same fallback as the start date: a missing end date becomes tomorrow rather than an
        /// error.
        /// </summary>
        public static System.DateTime GetVacationEndDate(MCEnrollmentResponse enrollResponse)
        {
            string stringDate = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationEndDate;
            return ConvertStringDateToDateTime(stringDate);
        }

        /// <summary>
        /// Uses the same branch order as FormatVacationDateBaseOnCountryForUser, but the country
        /// branches use formats with a day of week. The en-US app locale branch still uses the
        /// en-GB long date pattern, which has no weekday. Empty input returns an empty string
        /// before any parsing.
        /// </summary>
        public static string FormatVacationsRescheduledDate(MCEnrollmentResponse enrollmentResponse, string rescheduleDeliveryDate, Locale appSelectedLocale, System.Globalization.CultureInfo formattingCulture)
        {
            if (string.IsNullOrEmpty(rescheduleDeliveryDate))
            {
                return string.Empty;
            }
            string dateStr;
            // ParseExact throws when the text does not match the invariant month/day/year
            // pattern; nothing here catches it.
            System.DateTime parseDate = System.DateTime.ParseExact(rescheduleDeliveryDate, DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
            if (IsSelectedAppLocaleEN_US(appSelectedLocale))
            {
                System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-GB");
                dateStr = parseDate.ToString(cultureInfo.DateTimeFormat.LongDatePattern, cultureInfo);
            }
            else if (IsEnrollmentCountryUSOrPR(enrollmentResponse))
            {
                dateStr = parseDate.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.DAYOFWEEK_MONTH_DAY_COMMA_YEAR, formattingCulture.DateTimeFormat);
            }
            else if (IsEnrollmentCountrySweden(enrollmentResponse))
            {
                dateStr = parseDate.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.DAYOFWEEK_YEAR_MONTH_COMMA_DAY, formattingCulture.DateTimeFormat);
            }
            else
            {
                dateStr = parseDate.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.DAYOFWEEK_DAY_MONTH_COMMA_YEAR, formattingCulture.DateTimeFormat);
            }
            return dateStr;
        }

        /// <summary>
        /// The TryParse result is not checked. If parsing fails, date keeps its default of
        /// DateTime.MinValue, and that value is formatted. The output has a full weekday name, a
        /// full month name, the day without a leading zero, a comma and a four-digit year, in
        /// formattingCulture's language, or en-US when the culture is null.
        /// </summary>
        public static string CreateAppliedRescheduleDateString(string appliedRescheduledDate, System.Globalization.CultureInfo formattingCulture)
        {
            System.DateTime date;
            System.DateTime.TryParse(appliedRescheduledDate, formattingCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out date);
            return AppStringResources.delivery_option_reschecule +
                " " +
                date.ToString("dddd MMMM d, yyyy", System.Globalization.CultureInfo.CreateSpecificCulture(formattingCulture?.Name ?? "en-US"));
        }

        public static bool IsVacationLocationPickupSelected(MCEnrollmentResponse enrollmentResponse)
        {
            // Exact, case-sensitive match on the stored delivery option code; a null response or
            // missing option gives false. The same literal codes appear in several helpers below
            // and must stay consistent.
            return enrollmentResponse?.EnrollmentInformation?.VacationInformation?.DeliveryOption == "ZL";
        }

        public static bool IsVacationRescheduleDateSelected(MCEnrollmentResponse enrollmentResponse)
        {
            return enrollmentResponse?.EnrollmentInformation?.VacationInformation?.DeliveryOption == "O6";
        }

        public static bool IsDatesSetButNoDeliveryOption(string startDate, string endDate, string deliveryOption)
        {
            return !string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate) && string.IsNullOrEmpty(deliveryOption);
        }

        /// <summary>
        /// Only the vacation number is checked; the stored dates are not inspected.
        /// </summary>
        public static bool IsVacationDateAlreadySet(MCEnrollmentResponse enrollmentResponse)
        {
            return !string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.VacationInformation?.VacationNumber);
        }

        /// <summary>
        /// Always returns a list, which is empty when any link down to the delivery dates is null.
        /// Item order follows the response's delivery date order.
        /// </summary>
        public static List<PickerItem> GetVacationsRescheduleDatesPickerList(GetVacationDeliveryOptionsResponseExt deliveryOptionsResponse, string country)
        {
            List<PickerItem> rescheduleDatesPickerList = new List<PickerItem>();
            if (deliveryOptionsResponse?.GetVacationDeliveryOptionsResponse?.DeliveryOptions?.ListOfDeliveryDates?.DeliveryDate != null)
            {
                List<DeliveryDateType> deliveryDates = deliveryOptionsResponse.GetVacationDeliveryOptionsResponse.DeliveryOptions.ListOfDeliveryDates.DeliveryDate;
                if (deliveryDates != null)
                {
                    foreach (DeliveryDateType deliveryDate in deliveryDates)
                    {
                        // Each picker item has only its description set, so the formatted date
                        // text is what is later parsed back in FormatPickerDateForDALSALORBackend.
                        string formattedDate = DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.GetFormattedDate(deliveryDate, country);
                        rescheduleDatesPickerList.Add(new PickerItem(null, formattedDate, null));
                    }
                }
            }
            return rescheduleDatesPickerList;
        }

        public static PickerItem GetDefaultPickerItem(List<PickerItem> rescheduleDatesPickerList)
        {
            // The first item is treated as the default; a null or empty list gives null.
            return rescheduleDatesPickerList != null && rescheduleDatesPickerList.Count > 0 ? rescheduleDatesPickerList[0] : null;
        }

        public static bool IsPremiumEnrollment(MCEnrollmentResponse enrollmentResponse)
        {
            // Compared with ==, so a missing enrollment or type code does not match a non-null
            // premium constant.
            return enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_PREMIUM;
        }

        /// <summary>
        /// Only basic and evergreen enrollment types can produce true; any other type, or a missing
        /// one, returns false whatever option is requested.
        /// </summary>
        public static bool IsBasicUserRequestingRescheduleDeliveryOption(MCEnrollmentResponse enrollmentResponse, string deliveryOption)
        {
            if (enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_BASIC || enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_EVERGREEN)
            {
                return deliveryOption == "O6";
            }
            return false;
        }

        /// <summary>
        /// Same enrollment-type gate as the reschedule check, but matched against the other
        /// delivery option code.
        /// </summary>
        public static bool IsBasicUserRequestingPickupLocationDeliveryOption(MCEnrollmentResponse enrollmentResponse, string deliveryOption)
        {
            if (enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_BASIC || enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_EVERGREEN)
            {
                return deliveryOption == "ZL";
            }
            return false;
        }

        public static bool IsRescheduleInterceptOrAccessorialChargeZero(GetVacationRescheduleChargeResponseExt response)
        {
            // Plain string comparison: the intercept charge must be exactly "0.00" or the
            // accessorial charge exactly "0". Text such as "0" for intercept or "0.00" for
            // accessorial does not count. Either field alone is enough.
            return response?.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.InterceptCharge == "0.00" || response?.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.AccessorialCharge == "0";
        }

        public static bool IsRedirectUAPInterceptOrAccessorialChargeZero(GetVacationRedirectUAPChargeResponseExt response)
        {
            return response?.GetVacationRedirectUAPChargeResponse?.VacationRedirectUAPCharge?.InterceptCharge == "0.00" || response?.GetVacationRedirectUAPChargeResponse?.VacationRedirectUAPCharge?.AccessorialCharge == "0";
        }

        /// <summary>
        /// Returns null for a blank intercept charge. The TryParse result is ignored, so
        /// unparseable text leaves amount at 0 and formats as zero. NumberStyles.Any with the
        /// invariant culture accepts signs, thousands separators and currency symbols. A missing
        /// currency code becomes an empty string. Any exception is logged through ExceptionHandler
        /// and null is returned.
        /// </summary>
        public static string CreateReschedulePaymentWarningPerPackageText(GetVacationRescheduleChargeResponseExt response, System.Globalization.CultureInfo formattingCulture)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(response?.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.InterceptCharge))
                {
                    return null;
                }
                double.TryParse(response?.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.InterceptCharge, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double amount);
                string currency = !string.IsNullOrEmpty(response.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.CurrencyCode) ? response.GetVacationRescheduleChargeResponse?.VacationRescheduleCharge?.CurrencyCode : "";
                return string.Format(AppStringResources.del_pref_payment_desc, FormatInterceptAmount(amount, formattingCulture), currency);
            }
            catch (Exception ex)
            {
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(ex, nameof(CreateReschedulePaymentWarningPerPackageText), 433);
            }
            return null;
        }

        /// <summary>
        /// Keys are fixed literal strings. The pickup entry needs both pickupAvailable and a
        /// non-null locale, because its label depends on the locale's country. With neither option
        /// available, an empty dictionary is returned.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetDeliveryHoldDeliveryOptions(bool rescheduleAvailable, bool pickupAvailable, Locale selectedLocale)
        {
            System.Collections.Generic.Dictionary<string, string> options = new System.Collections.Generic.Dictionary<string, string>();

            if (pickupAvailable && selectedLocale != null)
            {
                string locationPickupText = GetLocationPickupText(selectedLocale);
                options.Add("Pick_Up_At_DALSALOR_Access_point", locationPickupText);
            }
            
            if (rescheduleAvailable)
            {
                options.Add("Reschedule_for_later_date", AppStringResources.vaction_option_reschedule);
            }
            return options;
        }

        public static string GetSelectedDeliveryHoldPreferenceDetailText(string vacationPreferenceLocation, string appliedRescheduleDate)
        {
            // Only null falls through to the reschedule date, so an empty location string still
            // wins over a real date.
            return vacationPreferenceLocation ?? appliedRescheduleDate;
        }

        /// <summary>
        /// Returns null when no option is stored. The pickup code maps to the locale-dependent
        /// pickup label, and any other value, including an empty string, maps to the reschedule
        /// label.
        /// </summary>
        public static string GetSelectedDeliveryHoldPreferenceHeader(MCEnrollmentResponse enrollmentResponse, Locale selectedLocale)
        {
            string deliveryOption = enrollmentResponse?.EnrollmentInformation?.VacationInformation?.DeliveryOption;
            if (deliveryOption == null)
            {
                return null;
            }
            return deliveryOption == "ZL" ? GetLocationPickupText(selectedLocale) : AppStringResources.vaction_option_reschedule;
        }

        /// <summary>
        /// Unlike the reschedule variant, this uses double.Parse. A null or unreadable charge
        /// therefore throws inside the try, is logged, and the method returns null instead of a
        /// zero amount.
        /// </summary>
        public static string CreateRedirectUAPPaymentWarningPerPackageText(GetVacationRedirectUAPChargeResponseExt response, System.Globalization.CultureInfo formattingCulture)
        {
            try
            {
                double amount = double.Parse(response?.GetVacationRedirectUAPChargeResponse?.VacationRedirectUAPCharge?.InterceptCharge, System.Globalization.CultureInfo.InvariantCulture);
                string currency = !string.IsNullOrEmpty(response?.GetVacationRedirectUAPChargeResponse?.VacationRedirectUAPCharge?.CurrencyCode) ? response.GetVacationRedirectUAPChargeResponse?.VacationRedirectUAPCharge?.CurrencyCode : "";
                return string.Format(AppStringResources.del_pref_payment_desc, FormatInterceptAmount(amount, formattingCulture), currency);
            }
            catch (Exception ex)
            {
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(ex, nameof(CreateRedirectUAPPaymentWarningPerPackageText), 479);
            }
            return null;
        }

        /// <summary>
        /// Math.Round defaults to rounding midpoints to even. "N2" then adds culture-specific
        /// grouping and decimal separators, so 1234.5 gives "1,234.50" in en-US and "1.234,50" in
        /// de-DE.
        /// </summary>
        public static string FormatInterceptAmount(double value, System.Globalization.CultureInfo formattingCulture)
        {
            double result = Math.Round(value, 2);
            return string.Format(formattingCulture, "{0:N2}", result);
        }

        /// <summary>
        /// True only for the two delivery option codes used across this class; any other non-empty
        /// code counts as not chosen.
        /// </summary>
        public static bool IsDeliveryOptionChoosen(string vacationDeliveryOption)
        {
            return !string.IsNullOrEmpty(vacationDeliveryOption) &&
                   (vacationDeliveryOption.Equals("O6") ||
                    vacationDeliveryOption.Equals("ZL"));
        }

        /// <summary>
        /// The picker description must be readable as a date under formmatingCulture. The output
        /// uses the invariant culture so the backend format does not vary with the user's culture.
        /// A parse failure is logged and null is returned, as is a missing description.
        /// </summary>
        public static string FormatPickerDateForDALSALORBackend(PickerItem? pickerItem, System.Globalization.CultureInfo formmatingCulture)
        {
            try
            {
                if (!string.IsNullOrEmpty(pickerItem?.Description))
                {
                    var date = Convert.ToDateTime(pickerItem?.Description, formmatingCulture);
                    return date.ToString(DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(ex, nameof(FormatPickerDateForDALSALORBackend), 507);
            }
            return null;
        }

        /// <summary>
        /// Builds the save request in steps. Dates and delivery option always go in. Location ID
        /// and reschedule date go in only when non-empty. Contact fields come from contactInfo.
        /// Payment fields depend on the runtime type of paymentResponse. Locale and media types are
        /// added last before the request is wrapped in a JsonRequest.
        /// </summary>
        public static JsonRequest BuildVacationSubmitRequestForDALSALORBackend(string enrollmentNumber, MCEnrollmentResponse enrollmentResponse,
            PaymentResponse paymentResponse, string rescheduleDate, string vacationStartDate, 
            string vacationEndDate, string vacationDeliveryOption, string vacationPickupLocationID, 
            ContactInfoType contactInfo, string fraudInfoString,  Locale appSelectedLocale, OSTypEnum osType)
        {
            JsonRequest request = new JsonRequest();
            // ContactPhone is created up front so the contact number and extension can be assigned
            // later without a null check. The retail search address is the enrollment's delivery
            // address object itself.
            DALSALOR.TelleTra.PCL.Services.Models.Enrollment.SaveVacationOptionsRequest saveVacationOptionsRequest = new DALSALOR.TelleTra.PCL.Services.Models.Enrollment.SaveVacationOptionsRequest
            {
                VacationInformation = new SaveVacationInfoType { ContactPhone = new MCEContactPhoneType(), VacationStartDate = vacationStartDate, VacationEndDate = vacationEndDate, DeliveryOption = vacationDeliveryOption },
                RetailLocationSearchAddress = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress
            };

            if (!string.IsNullOrEmpty(vacationPickupLocationID))
            {
                saveVacationOptionsRequest.VacationInformation.LocationID = vacationPickupLocationID;
            }

            if (!string.IsNullOrEmpty(rescheduleDate))
            {
                saveVacationOptionsRequest.VacationInformation.RescheduleDeliveryDate = rescheduleDate;
            }

            if (contactInfo != null)
            {
                if (contactInfo.RequesterName != null)
                {
                    saveVacationOptionsRequest.VacationInformation.ContactName = contactInfo.RequesterName;
                }

                if (contactInfo.Phone != null)
                {
                    saveVacationOptionsRequest.VacationInformation.ContactPhone.Number = contactInfo.Phone.Number;
                }

                if (contactInfo.Phone != null)
                {
                    saveVacationOptionsRequest.VacationInformation.ContactPhone.Extension = contactInfo.Phone.Extension;
                }
            }

            saveVacationOptionsRequest.EnrollmentNumber = enrollmentNumber;
            saveVacationOptionsRequest.DeviceId = fraudInfoString;
            
            if (paymentResponse != null)
            {
                // ProfilePaymentInfoType is tested before AuthorizedAccountEntryType. Inside it, a
                // card takes precedence over PayPal when both are set. A card sets method "02"
                // with either one-time card details or a stored-card summary. PayPal sets "12"
                // with no payment details. Any other payment type leaves the method unset.
                if (paymentResponse is ProfilePaymentInfoType profilePaymentInfo)
                {
                    if (profilePaymentInfo.Card != null)
                    {
                        if (profilePaymentInfo.IsOneTimePayment)
                        {
                            saveVacationOptionsRequest.PaymentMethod = "02";
                            saveVacationOptionsRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(profilePaymentInfo);
                        }
                        else
                        {
                            saveVacationOptionsRequest.PaymentInformation = BuildPaymentInfoTypeSection(BuildInProfileCardPaymentSection(profilePaymentInfo));
                            saveVacationOptionsRequest.PaymentMethod = "02";
                        }
                    }
                    else if (profilePaymentInfo.PayPal != null)
                    {
                        saveVacationOptionsRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType authorizedAccountEntryType)
                {
                    saveVacationOptionsRequest.PaymentMethod = "10";
                    // BuildDALSALORAccountSection casts its argument to
                    // AuthorizedAccountEntryType; the cast holds here because this branch runs
                    // only after that type test.
                    saveVacationOptionsRequest.AccountInformation = BuildDALSALORAccountSection(paymentResponse);
                }
            }
            saveVacationOptionsRequest.Locale = BuildMCELocaleSection(appSelectedLocale);
            saveVacationOptionsRequest.SupportedMediaTypes = BuildSupportedMediaTypeSection(osType);
            request.WebServiceRequest = saveVacationOptionsRequest;
            return request;
        }

        /// <summary>
        /// Concatenates the card type and the last four characters of the displayable number with
        /// no separator, so type "AB" and "****9876" give "AB9876". The result is an empty string
        /// when the type or number is missing or the number is shorter than four characters.
        /// </summary>
        public static string BuildInProfileCardPaymentSection(ProfilePaymentInfoType infoType)
        {
            StringBuilder cardSummaryBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(infoType?.Card?.CardType))
            {
                if (!string.IsNullOrEmpty(infoType?.Card?.DisplayableCardNumber))
                {
                    if (infoType.Card.DisplayableCardNumber.Length >= 4)
                    {
                        cardSummaryBuilder.Append(infoType.Card.CardType);
                        string lastFourOfCard = infoType.Card.DisplayableCardNumber.Substring(Math.Max(0, infoType.Card.DisplayableCardNumber.Length - 4));
                        cardSummaryBuilder.Append(lastFourOfCard);
                    }
                }
            }
            return cardSummaryBuilder.ToString();
        }
        public static PaymentInfoType BuildPaymentInfoTypeSection(string paymentBy)
        {
            // UseDeliveryAddressIndicator is always the string "true", not a boolean.
            return new PaymentInfoType { PaymentCardUsed = paymentBy, UseDeliveryAddressIndicator = "true" };
        }

        /// <summary>
        /// The cast is unchecked; any PaymentResponse that is not an AuthorizedAccountEntryType
        /// throws InvalidCastException. A null argument gives null.
        /// </summary>
        public static AccountInfoType BuildDALSALORAccountSection(PaymentResponse paymentResponse)
        {
            if (paymentResponse != null)
            {
                AuthorizedAccountEntryType authorizedAccountEntryType = (AuthorizedAccountEntryType)paymentResponse;
                return new AccountInfoType { AccountCountry = authorizedAccountEntryType.CountryCode, AccountNumber = authorizedAccountEntryType.AccountNumber };
            }
            return null;
        }

        public static MCELocaleType BuildMCELocaleSection(Locale appSelectedLocale)
        {
            // A null locale gives a null locale section rather than an empty one.
            if (appSelectedLocale != null)
            {
                return new MCELocaleType { Country = appSelectedLocale.Country, Language = appSelectedLocale.Language };
            }
            return null;
        }

        /// <summary>
        /// Email and SMS are always listed; Android or iOS adds its own push type, and any other OS
        /// value gets only the first two. RemoveVacationOptionsRequest builds the same list inline,
        /// so the two must change together.
        /// </summary>
        public static SupportedMediaTypes BuildSupportedMediaTypeSection(OSTypEnum osType)
        {
            List<string> mediaType = new List<string> { PreferencesConstants.SEND_BY_CODE_EMAIL, PreferencesConstants.SEND_BY_CODE_SMS };
            if (osType == OSTypEnum.ANDROID)
            {
                mediaType.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (osType == OSTypEnum.IOS)
            {
                mediaType.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            return new SupportedMediaTypes { MediaType = mediaType };
        }

        public static bool IsLoadingPageAfterVacationDateSelection(object navigationData)
        {
            // A string array as navigation data is the signal that the page was reached from date
            // selection; its contents are not examined.
            return navigationData is string[];
        }

        /// <summary>
        /// Returns the first entry whose LocationID matches ignoring case. A null list or no match
        /// gives null.
        /// </summary>
        public static RetailLocationDetailsType GetLocationDetail(List<RetailLocationDetailsType> retailLocationDetailsList, string locationId)
        {
            RetailLocationDetailsType locationDetail = null;
            if (retailLocationDetailsList != null)
            {
                foreach (RetailLocationDetailsType retailLocation in retailLocationDetailsList)
                {
                    if (string.Equals(retailLocation.LocationID, locationId, StringComparison.OrdinalIgnoreCase))
                    {
                        locationDetail = retailLocation;
                        break;
                    }
                }
            }
            return locationDetail;
        }

        public static bool IsPickupLocationDetailsExisting(GetLocationDetailsResponse locationDetails, string locationId)
        {
            // Checks only that a response object and an ID exist; it does not look for the ID
            // inside the response.
            return locationDetails != null && !string.IsNullOrEmpty(locationId);
        }

        /// <summary>
        /// Output is built line by line: the location name, then the parcel-locker label when the
        /// classification code matches (case-insensitively), then the formatted address. The first
        /// two lines each end with "\n". A null location or retail location gives an empty string.
        /// </summary>
        public static string CreateVacationPickupLocationText(RetailLocationDetailsType locationDetail)
        {
            StringBuilder locationTextBuilder = new StringBuilder();
            if (locationDetail?.RetailLocation != null)
            {
                if (!string.IsNullOrEmpty(locationDetail.RetailLocation.LocationName))
                {
                    locationTextBuilder.Append(locationDetail.RetailLocation.LocationName + "\n");
                }
                if (string.Equals(locationDetail.RetailLocation.BusinessClassificationTypeCode, LocationsContants.ACCESS_POINT_PARCEL_LOCATION_CODE, StringComparison.OrdinalIgnoreCase))
                {
                    locationTextBuilder.Append(AppStringResources.parcel_locker_caps + "\n");
                }
                if (locationDetail.RetailLocation.Address != null)
                {
                    locationTextBuilder.Append(DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.FormatAddress(locationDetail.RetailLocation.Address, true));
                }
            }
            return locationTextBuilder.ToString();
        }

        public static bool IsNavigationDataContainingLocationKey(object navigationData)
        {
            // The key is the literal text "LOCATION_ID_KEY"; any other dictionary type, or a null,
            // gives false.
            return (navigationData is Dictionary<string, object>) && ((Dictionary<string, object>)navigationData).ContainsKey("LOCATION_ID_KEY");
        }

        /// <summary>
        /// Needs both a vacation number and a delivery option; dates alone do not count.
        /// </summary>
        public static bool IsVacationOptionAlreadySet(MCEnrollmentResponse enrollmentResponse)
        {
            return enrollmentResponse?.EnrollmentInformation?.VacationInformation != null &&
                   !string.IsNullOrEmpty(enrollmentResponse.EnrollmentInformation.VacationInformation.VacationNumber) &&
                   !string.IsNullOrEmpty(enrollmentResponse.EnrollmentInformation.VacationInformation.DeliveryOption);
        }

        public static bool IsUserCountryUSOrPR(Locale appSelectedLocale)
        {
            // A null locale is treated as US/PR. Country codes are compared case-sensitively.
            return appSelectedLocale == null || (appSelectedLocale != null && (appSelectedLocale.Country == "US" || appSelectedLocale.Country == "PR"));
        }

        /// <summary>
        /// Only a reschedule option produces a backend date; every other option, including none,
        /// gives null, as does a picker item that fails to parse.
        /// </summary>
        public static string GetDateStringFromPickerItemForBackend(string deliveryOption, PickerItem? datePickerItem,System.Globalization.CultureInfo formattingCulture)
        {
            if (IsDeliveryOptionReschedule(deliveryOption))
            {
                return FormatPickerDateForDALSALORBackend(datePickerItem, formattingCulture);
            }
            return null;
        }

        public static bool IsDeliveryOptionReschedule(string deliveryOption)
        {
            return !string.IsNullOrEmpty(deliveryOption) && deliveryOption.Equals("O6");
        }

        public static bool IsDeliveryOptionPickupLocationDataInvalid(string deliveryOption, string vacationPickupLocationID)
        {
            // Invalid means the pickup option is chosen but no location ID is present; any other
            // option is never invalid here.
            return !string.IsNullOrEmpty(deliveryOption) && deliveryOption.Equals("ZL") && string.IsNullOrEmpty(vacationPickupLocationID);
        }

        /// <summary>
        /// Payment comes from the picker only for non-premium enrollments with the payment view
        /// visible. The "as" cast yields null when the item is not a PaymentResponse.
        /// </summary>
        public static PaymentResponse GetPaymentResponseFromPickerMethod(MCEnrollmentResponse enrollmentResponse, bool isPaymentViewVisible, PickerItem? selectedPaymentItem)
        {
            if (!IsPremiumEnrollment(enrollmentResponse) && isPaymentViewVisible && selectedPaymentItem?.Item != null)
            {
                return selectedPaymentItem?.Item as PaymentResponse;
            }
            return null;
        }

        /// <summary>
        /// Compares against DateTime.Now including the time of day. A start date without a time
        /// parses to midnight, so a start of today already counts as past. An empty start becomes
        /// tomorrow and is not past.
        /// </summary>
        public static bool IsVacationStartDatePastCurrentDate(string startDate)
        {
            System.DateTime startDateInDateFormat = ConvertStringDateToDateTime(startDate);
            System.DateTime currentSystemDate = System.DateTime.Now;
            return startDateInDateFormat.CompareTo(currentSystemDate) < 0;
        }

        public static string GetLocationPickupText(Locale appSelectedLocale)
        {
            // Users outside US/PR see the deliver-to label; US/PR users, and a null locale, see
            // the redirect label.
            return !IsUserCountryUSOrPR(appSelectedLocale) ? AppStringResources.vacation_option_deliver_to_dalsalor : AppStringResources.vacation_option_redirect_to_dalsalor;
        }

        public static string GetLocationPickupLinkText(Locale appSelectedLocale, string vacationPreferenceLocation)
        {
            // Any non-blank chosen location switches the link to the change-location text,
            // whatever the locale.
            if (!string.IsNullOrWhiteSpace(vacationPreferenceLocation))
            {
                return AppStringResources.delivery_hold_different_location;
            }
            return !IsUserCountryUSOrPR(appSelectedLocale) ? AppStringResources.choose_a_dalsalor_location : AppStringResources.choose_dalsalor_access_point;
        }

        /// <summary>
        /// The locale section is copied only when a locale is given, and the enrollment number is
        /// passed through even when null.
        /// </summary>
        public static JsonRequest GetVacationDeliveryOptionsRequest(string? enrollmentNumber, string? starteDate, string? endDate, Locale appSelectedLocale)
        {
            JsonRequest request = new JsonRequest();
            DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetVacationDeliveryOptionsRequest vacationDeliveryOptionsRequest = new DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetVacationDeliveryOptionsRequest();
            if (appSelectedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = appSelectedLocale.Country;
                locale.Language = appSelectedLocale.Language.ToString();
                vacationDeliveryOptionsRequest.Locale = locale;
            }
            // Dates go through FormatDateForDALSALORBackend, which throws on unparseable text.
            vacationDeliveryOptionsRequest.VacationStartDate = FormatDateForDALSALORBackend(starteDate);
            vacationDeliveryOptionsRequest.VacationEndDate = FormatDateForDALSALORBackend(endDate);
            vacationDeliveryOptionsRequest.EnrollmentNumber = enrollmentNumber;
            request.WebServiceRequest = vacationDeliveryOptionsRequest;
            return request;
        }

        /// <summary>
        /// Sends only the locale and the enrollment's delivery address; no dates or enrollment
        /// number are included.
        /// </summary>
        public static JsonRequest GetVacationRedirectUAPChargeRequest(Locale appSeletedLocale, MCEnrollmentResponse currentResponse)
        {
            JsonRequest request = new JsonRequest();
            GetVacationRedirectUAPChargeRequest requestObject = new GetVacationRedirectUAPChargeRequest();
            if (appSeletedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = appSeletedLocale.Country;
                locale.Language = appSeletedLocale.Language.ToString();
                requestObject.Locale = locale;
            }
            requestObject.DeliveryAddress = currentResponse?.EnrollmentInformation?.DeliveryAddress;
            request.WebServiceRequest = requestObject;
            return request;
        }

        /// <summary>
        /// Same shape as the redirect charge request: locale when present, plus the delivery
        /// address from the current enrollment.
        /// </summary>
        public static JsonRequest GetVacationRescheduleChargeRequest(MCEnrollmentResponse currentResponse, Locale appSelectedLocale)
        {
            JsonRequest request = new JsonRequest();
            GetVacationRescheduleChargeRequest requestObject = new GetVacationRescheduleChargeRequest();
            if (appSelectedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = appSelectedLocale.Country;
                locale.Language = appSelectedLocale.Language.ToString();
                requestObject.Locale = locale;
            }
            requestObject.DeliveryAddress = currentResponse?.EnrollmentInformation?.DeliveryAddress;
            request.WebServiceRequest = requestObject;
            return request;
        }

        /// <summary>
        /// Identifies the vacation to remove by enrollment number and vacation number. The
        /// media-type list built here matches BuildSupportedMediaTypeSection.
        /// </summary>
        public static JsonRequest RemoveVacationOptionsRequest(string enrollmentNumber, string vacationNum, Locale appSelectedLocale, OSTypEnum osType)
        {
            JsonRequest request = new JsonRequest();
            RemoveVacationOptionsRequest removeVacationOptionsRequest = new RemoveVacationOptionsRequest();
            removeVacationOptionsRequest.EnrollmentNumber = enrollmentNumber;
            removeVacationOptionsRequest.VacationNumber = vacationNum;
            if (appSelectedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = appSelectedLocale.Country;
                locale.Language = appSelectedLocale.Language.ToString();
                removeVacationOptionsRequest.Locale = locale;
            }
            List<string> mediaType = new List<string>();
            mediaType.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            mediaType.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (osType == OSTypEnum.ANDROID)
            {
                mediaType.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (osType == OSTypEnum.IOS)
            {
                mediaType.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            SupportedMediaTypes mediaTypes = new SupportedMediaTypes();
            mediaTypes.MediaType = mediaType;
            removeVacationOptionsRequest.SupportedMediaTypes = mediaTypes;
            request.WebServiceRequest = removeVacationOptionsRequest;
            return request;
        }

        public static bool IsNavigationInfoIncludingVacationStartAndEndDates(VacationNavigationInfo navInfo)
        {
            // navInfo is dereferenced without a null check, so a null argument throws
            // NullReferenceException; both dates must be non-empty.
            return !string.IsNullOrEmpty(navInfo.VacationStartDate) && !string.IsNullOrEmpty(navInfo.VacationEndDate);
        }

        public static bool IsVacationPickupNoteVisible(bool pickupAvailable, Locale appSelectedLocale)
        {
            return pickupAvailable && IsUserCountryUSOrPR(appSelectedLocale);
        }

        /// <summary>
        /// Checks in order and returns the first match: no response gives the unavailable text,
        /// then a fault is turned into a message by ErrorUtils for the vacation area, then an error
        /// code is looked up as a string resource, then a missing enrollment gives the unavailable
        /// text. Null means none of these applied. The fault path reads detail.Errors.ErrorDetail
        /// without null checks.
        /// </summary>
        public static async Task<string> GetErrorFromMCEnrollmentResponse(MCEnrollmentResponseExt responseExt)
        {
            string error = null;
            if (responseExt == null)
            {
                error = AppStringResources.SYSTEM_UNAVAILABLE;
            }
            else if (responseExt.Fault != null)
            {
                error = await ErrorUtils.GetErrorMessage(responseExt.Fault.detail.Errors.ErrorDetail, ErrorArea.ACTION_VACATION, false, false);
            }
            else if (responseExt.Error?.Code != null)
            {
                error = DALSALOR.TelleTra.PCL.Utilities.Handlers.StringResourcesHandler.GetErrorMessage(responseExt.Error.Code);
            }
            else if (responseExt.MCEnrollmentResponse == null)
            {
                error = AppStringResources.SYSTEM_UNAVAILABLE;
            }
            return error;
        }

        /// <summary>
        /// Mirrors GetPaymentResponseFromPickerMethod. For a non-premium enrollment with the
        /// payment view visible, it reports an error exactly when that method would return null,
        /// meaning the item is missing or not a PaymentResponse.
        /// </summary>
        public static bool IsPaymentError(MCEnrollmentResponse response, bool isPaymentViewVisible, PickerItem? selectedPaymentItem)
        {
            if (!IsPremiumEnrollment(response) && isPaymentViewVisible)
            {
                return selectedPaymentItem?.Item as PaymentResponse == null;
            }
            return false;
        }

    }
}
