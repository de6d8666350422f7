using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Models.Request;


namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    /// <summary>
    /// Static helpers shared by the enrollment screens. They hold no state, so every method depends
    /// only on its arguments and on the resource and constant classes it reads.
    /// </summary>
    public static class MembershipInfoUtils
    {
        /// <summary>
        /// Determine if the suffix options are available
        /// </summary>
        /// <returns>The if eligible to show suffix options.</returns>
        /// <param name="countryCode">Country code.</param>
        public static bool IsEligibleToShowSuffixOptions(string countryCode)
        {
            if (string.IsNullOrEmpty(countryCode))
            {
                return false;
            }

            // This comparison is case-sensitive, so "us" returns false. The phone length check
            // below ignores case.
            return countryCode.Equals("US") || countryCode.Equals("PR");
        }

        /// <summary>
        /// Get the list of suffix options
        /// </summary>
        /// <returns>The suffix options list.</returns>
        /// <param name="SuffixNamesList">Suffix names list.</param>
        public static List<PickerItem> GetSuffixOptionsList(List<string> SuffixNamesList)
        {
            int i = 0;
            // A null or empty input returns null rather than an empty list, and the none entry is
            // added only when there is at least one name.
            List<PickerItem> suffixOptionsList = null;

            if (SuffixNamesList != null && SuffixNamesList.Count > 0)
            {
                suffixOptionsList = new List<PickerItem>();
                suffixOptionsList.Add(new PickerItem(i.ToString(), AppStringResources.none_text,null));

                // Ids follow list order. The pre-increment gives the first name id "1" after the
                // "0" used by the none item. For example, ["Jr","Sr"] yields 0 = none, 1 = Jr, 2 =
                // Sr.
                SuffixNamesList.ForEach((string p) => suffixOptionsList.Add(new PickerItem((++i).ToString(), p,null)));
            }

            return suffixOptionsList;
        }

        /// <summary>
        /// Get the current suffix from the response.
        /// </summary>
        /// <returns>The current suffix item.</returns>
        /// <param name="SuffixNamesList">Suffix names list.</param>
        /// <param name="suffixItem">Suffix item.</param>
        public static PickerItem GetCurrentSuffixItem(List<PickerItem> SuffixNamesList, string suffixItem)
        {
            PickerItem selectedSuffixItem = null;

            if (SuffixNamesList != null && SuffixNamesList.Any() && !string.IsNullOrEmpty(suffixItem))
            {
                // The match ignores case. SingleOrDefault throws if two options have descriptions
                // that differ only by case, so the option list must keep its descriptions unique.
                selectedSuffixItem = SuffixNamesList.SingleOrDefault((PickerItem x) => x?.Description != null && x.Description.ToUpper() == suffixItem.ToUpper());
            }

            // Callers never get null. With no match they get a placeholder item that has an empty
            // id and the suffix prompt text.
            return selectedSuffixItem ?? new PickerItem(string.Empty, AppStringResources.address_suffix,null);
        }

        /// <summary>
        /// Converts the type of the contact info to M.C.E contact info.
        /// </summary>
        /// <returns>The contact info type to M.C.E contact info type.</returns>
        /// <param name="primaryContactInfo">Primary contact info.</param>
        public static MCEContactInfoType ConvertContactInfoToMCEContactInfo(this MCEContactInfoTypeForRequest primaryContactInfo)
        {
            if (primaryContactInfo != null)
            {
                return new MCEContactInfoType
                {
                    FirstName = primaryContactInfo.FirstName,
                    MiddleInitial = primaryContactInfo.MiddleInitial,
                    LastName = primaryContactInfo.LastName,
                    Suffix = primaryContactInfo.Suffix
                };
            }

            return null;
        }

        /// <summary>
        /// Converts the M.C.E address type to profile address type.
        /// </summary>
        /// <returns>The M.C.E address type to profile address type.</returns>
        /// <param name="addressType">Address type.</param>
        public static MCEProfileAddressType ConvertMCEAddressTypeToProfileAddressType(this MCEAddressType addressType)
        {
            if (addressType != null)
            {
                return new MCEProfileAddressType
                {
                    AddressLine1 = addressType.AddressLine1,
                    AddressLine2 = addressType.AddressLine2,
                    AddressLine3 = addressType.AddressLine3,
                    City = addressType.City,
                    StateProvince = addressType.StateProvince,
                    PostalCode = addressType.PostalCode,
                    Country = addressType.Country
                };
            }

            return null;
        }

        /// <summary>
        /// Converts the M.C.E profile address to M.C.E address type.
        /// </summary>
        /// <returns>The M.C.E profile address to M.C.E address type.</returns>
        /// <param name="addressType">Address type.</param>
        public static MCEAddressType ConvertMCEProfileAddressToMCEAddressType(MCEProfileAddressType addressType)
        {
            // Unlike the other converters, this one always returns an object. A null input gives
            // an empty address instead of null.
            var contactAddress = new MCEAddressType();

            if (addressType != null)
            {
                contactAddress.AddressLine1 = addressType.AddressLine1;
                // Lines 2 and 3 are copied only when they are non-empty, so blank lines keep the
                // target's default value.
                if (!string.IsNullOrEmpty(addressType.AddressLine2))
                {
                    contactAddress.AddressLine2 = addressType.AddressLine2;
                }
                if (!string.IsNullOrEmpty(addressType.AddressLine3))
                {
                    contactAddress.AddressLine3 = addressType.AddressLine3;
                }
                contactAddress.City = addressType.City;
                contactAddress.StateProvince = addressType.StateProvince;
                contactAddress.PostalCode = addressType.PostalCode;
                contactAddress.Country = addressType.Country;
            }

            return contactAddress;
        }

        /// <summary>
        /// Converts the address type to profile address, current address to new address
        /// </summary>
        /// <returns>The address type to profile address.</returns>
        /// <param name="commonAddress">Address type.</param>
        public static MCEProfileAddressType ConvertAddressTypeToProfileAddress(this AddressType commonAddress)
        {
            if (commonAddress != null)
            {
                var address = new MCEProfileAddressType();
                address.AddressLine1 = commonAddress.AddressLine1;
                address.AddressLine2 = commonAddress.AddressLine2;
                address.AddressLine3 = commonAddress.AddressLine3;
                address.City = commonAddress.City;
                address.PostalCode = commonAddress.PostalCode;
                address.Country = commonAddress.CountryCode;
                // The coded state is used only when the state field is one of the user entry
                // fields. Otherwise the free-text Other value becomes the state or province.
                if (commonAddress.UserEntryFields.Contains(commonAddress.StateFieldData))
                {
                    address.StateProvince = commonAddress.StateProvinceCode;
                }
                else
                {
                    address.StateProvince = commonAddress.Other;
                }
                return address;
            }

            return null;
        }

        /// <summary>
        /// Gets the phone validation type font.
        /// </summary>
        /// <returns>The phone validation type font.</returns>
        /// <param name="osType">Os type.</param>
        public static string GetPhoneValidationTypeFont(OSTypEnum osType)
        {
            if (osType == OSTypEnum.IOS)
            {
                return "HelveticaNeue-Light";
            }
            else
            {
                return "RobotoReg";
            }
        }

        /// <summary>
        /// Determines whether this instance is eligible to show house hold members layout from the response.
        /// </summary>
        /// <returns><c>true</c> if this instance is eligible to show house hold members layout the specified subCategoryList; otherwise, <c>false</c>.</returns>
        /// <param name="subCategoryList">Sub category list.</param>
        public static bool IsEligibleToShowHouseHoldMembersLayout(List<SubCategoryType> subCategoryList)
        {
            bool shouldShowHouseHoldLayout = false;

            if (subCategoryList != null && subCategoryList.Count >= 1)
            {
                foreach (var subCat in subCategoryList)
                {
                    // One household-member subcategory is enough to show the layout. Entries with
                    // empty codes are skipped.
                    if (!string.IsNullOrEmpty(subCat.SubCategoryCode) && subCat.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_HOUSEHOLD_MEMBER))
                    {
                        shouldShowHouseHoldLayout = true;
                        break;
                    }
                }
            }

            return shouldShowHouseHoldLayout;
        }
        /// <summary>
        /// Gets the house hold name list
        /// </summary>
        /// <returns>The house hold name list.</returns>
        /// <param name="membersList">Members list.</param>
        public static string GetHouseHoldMemberNames(List<MCEContactInfoType> membersList)
        {
            string memberNames = string.Empty;

            if (membersList != null && membersList.Count > 0)
            {
                foreach (var member in membersList)
                {
                    string fullName = GetHouseHoldMemberFullName(member);

                    if (!string.IsNullOrEmpty(fullName))
                    {
                        // Every name, including the last, ends with a newline. Members whose full
                        // name is empty are left out.
                        memberNames = memberNames + fullName + "\n";
                    }
                }
            }

            return memberNames;
        }

        /// <summary>
        /// Gets the house hold member full name.
        /// </summary>
        /// <returns>The house hold member full name.</returns>
        /// <param name="contactInfo">Contact info.</param>
        public static string GetHouseHoldMemberFullName(MCEContactInfoType contactInfo)
        {
            // Each part is added only when present. For example, First "Ann", Middle "B", Last
            // "Lee", Suffix "Jr" gives "Ann B Lee, Jr".
            string fullName = string.Empty;

            if (contactInfo != null)
            {
                if (!string.IsNullOrEmpty(contactInfo.FirstName))
                {
                    fullName = contactInfo.FirstName + " ";
                }
                if (!string.IsNullOrEmpty(contactInfo.MiddleInitial))
                {
                    fullName = fullName + contactInfo.MiddleInitial + " ";
                }
                if (!string.IsNullOrEmpty(contactInfo.LastName))
                {
                    fullName += contactInfo.LastName;
                }
                if (!string.IsNullOrEmpty(contactInfo.Suffix))
                {
                    fullName = fullName + ", " + contactInfo.Suffix;
                }
            }

            return fullName;
        }


        /// <summary>
        /// Determines whether the maximum number of enrollments is reached.
        /// </summary>
        /// <returns><c>true</c> if the list holds at least 10 enrollments; otherwise, <c>false</c>.</returns>
        /// <param name="enrollmentsList">Enrollments list.</param>
        public static bool IsMaxMatchingEntitiesAvailable(List<EnrollmentSummaryInfoType> enrollmentsList)
        {
            // The limit is inclusive, so a list of exactly 10 already counts as the maximum.
            if (enrollmentsList == null || enrollmentsList.Count < 10)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Determines whether this instance is pending enrollment the specified enrollmentInfoType.
        /// </summary>
        /// <returns><c>true</c> if this instance is pending enrollment the specified enrollmentInfoType; otherwise, <c>false</c>.</returns>
        /// <param name="enrollmentInfoType">Enrollment info type.</param>
        public static bool IsPendingEnrollment(this CompleteEnrollmentInfoType enrollmentInfoType)
        {

            bool isPendingEnrollment = false;
            // An enrollment is pending exactly when it carries UpdateInfo.
            if (enrollmentInfoType != null && enrollmentInfoType.UpdateInfo != null)
            {
                isPendingEnrollment = true;
            }

            return isPendingEnrollment;
        }

        /// <summary>
        /// Gets the M.C.E validation types
        /// </summary>
        /// <returns>The M.C.E validation types.</returns>
        /// <param name="validationId1">Validation id1.</param>
        /// <param name="validationId2">Validation id2.</param>
        /// <param name="validationType1">Validation type1.</param>
        /// <param name="validationType2">Validation type2.</param>
        public static Dictionary<string, string> GetPhoneValidationTypes(string validationId1, string validationId2, string validationType1, string validationType2)
        {
            // Building the dictionary throws if the two ids are equal or if either id is null.
            return new Dictionary<string, string>()
            {
                { validationId1, validationType1 },
                { validationId2, validationType2 }
            };
        }

        /// <summary>
        /// Get the verification type of the phone delivery method.
        /// </summary>
        /// <returns>The phone verification type.</returns>
        /// <param name="verficationType">Verfication type.</param>
        public static string GetPhoneVerificationType(string verficationType)
        {
            // "0" selects SMS and any other value selects voice. A null argument throws.
            if (verficationType.Equals("0"))
            {
                return MyChoiceConstants.MATCHING_ENTITY_DELIVERY_METHOD_SMS;
            }
            else
            {
                return MyChoiceConstants.MATCHING_ENTITY_DELIVERY_METHOD_VOICE;
            }
        }



        /// <summary>
        /// Determines whether this instance is eligible to add house hold members the specified enrollmentInfoType.
        /// </summary>
        /// <returns><c>true</c> if this instance is eligible to add house hold members the specified enrollmentInfoType; otherwise, <c>false</c>.</returns>
        /// <param name="enrollmentInfoType">Enrollment info type.</param>
        public static bool IsEligibleToAddHouseHoldMembers(this CompleteEnrollmentInfoType enrollmentInfoType)
        {
            var houseHoldMembersList = enrollmentInfoType?.HouseHoldMembers;
            // Adding is allowed only with fewer than 10 members and no pending update. A null
            // enrollment counts as eligible.
            if ((houseHoldMembersList == null || houseHoldMembersList.Count < 10) && !IsPendingEnrollment(enrollmentInfoType))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determine whether household members are available, to decide the Add household members layout.
        /// </summary>
        /// <returns><c>true</c> if this instance is house hold members available the specified houseHoldMembersList; otherwise, <c>false</c>.</returns>
        /// <param name="houseHoldMembersList">House hold members list.</param>
        public static bool IsHouseHoldMembersAvailable(this List<MCEContactInfoType> houseHoldMembersList)
        {
            if (houseHoldMembersList == null || houseHoldMembersList.Count <= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the selected first name.
        /// </summary>
        /// <returns>The selected first name.</returns>
        /// <param name="name">Name.</param>
        public static string GetSelectedName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            return name;
        }

        /// <summary>
        /// Gets the matching entity number from entity value.
        /// </summary>
        /// <returns>The matching entity number from entity value.</returns>
        /// <param name="entityList">Entity list.</param>
        /// <param name="strEntityValue">String entity value.</param>
        public static string GetMatchingEntityNumberFromEntityValue(MCEMatchingEntities entityList, string strEntityValue)
        {
            string entityNumberString = string.Empty;

            if (entityList != null && entityList.EnrollmentEntity != null)
            {
                // The first entry whose value equals the argument exactly and that has an entity
                // number wins. With no match the result is an empty string.
                var entityItem = entityList?.EnrollmentEntity.Find((MCEEnrollmentEntityType x) => x?.EntityValue != null && x.EntityValue.Equals(strEntityValue) && x.EntityNumber != null);

                if (entityItem != null)
                {
                    entityNumberString = entityItem.EntityNumber;
                }
            }

            return entityNumberString;
        }

        /// <summary>
        /// Gets the matching entity information from entity value.
        /// </summary>
        /// <returns>The matching entity information from entity value.</returns>
        /// <param name="entityList">Entity list.</param>
        /// <param name="strEntityValue">String entity value.</param>
        public static MCEEnrollmentEntityType GetMatchingEntityInfoFromEntityValue(MCEMatchingEntities entityList, string strEntityValue)
        {
            MCEEnrollmentEntityType entityItem = null;

            if (entityList != null && entityList.EnrollmentEntity != null && entityList.EnrollmentEntity.Count > 0)
            {

                // Same matching rule as above, but this returns the whole entity or null.
                var item = entityList.EnrollmentEntity.Find(x => x.EntityValue != null && x.EntityValue.Equals(strEntityValue) && x.EntityNumber != null);

                if (item != null)
                {
                    entityItem = item;
                }
            }

            return entityItem;
        }


        /// <summary>
        /// Determines whether this instance is phone number valid for US_CA_ PR the specified phoneNumber countryCode maxPhoneNumberlength.
        /// </summary>
        /// <returns><c>true</c> if this instance is phone number valid for US_CA_ PR the specified phoneNumber countryCode maxPhoneNumberlength; otherwise, <c>false</c>.</returns>
        /// <param name="phoneNumber">Phone number.</param>
        /// <param name="countryCode">Country code.</param>
        /// <param name="maxPhoneNumberlength">Max phone numberlength.</param>
        public static bool IsPhoneNumberValidForUS_CA_PR(string phoneNumber, string countryCode, int maxPhoneNumberlength)
        {
            if (string.Equals(countryCode, "US", System.StringComparison.OrdinalIgnoreCase) || string.Equals(countryCode, "CA", System.StringComparison.OrdinalIgnoreCase) || string.Equals(countryCode, "PR", System.StringComparison.OrdinalIgnoreCase))
            {
                // Only US, CA and PR numbers are length-checked, after trimming. Every other
                // country passes. A null phoneNumber throws for those three countries.
                if (phoneNumber.Trim().Length != maxPhoneNumberlength)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the enrollment country code.
        /// </summary>
        /// <returns>The enrollment country code.</returns>
        /// <param name="deliveryAddress">Delivery address.</param>
        public static string GetEnrollmentCountryCode(MCEProfileAddressType deliveryAddress)
        {
            // A missing address or country gives an empty string, never null.
            if (deliveryAddress == null || string.IsNullOrEmpty(deliveryAddress.Country))
            {
                return string.Empty;
            }

            return deliveryAddress.Country;
        }

        /// <summary>
        /// Gets the country picker list.
        /// </summary>
        /// <returns>The country picker list.</returns>
        /// <param name="countriesList">Countries list.</param>
        /// <param name="cultureInfo">Culture info.</param>
        public static List<PickerItem> GetCountryPickerList(IEnumerable<string> countriesList, CultureInfo cultureInfo)
        {
            List<PickerItem> countryPickerList = new List<PickerItem>();

            if (countriesList != null && countriesList.Any())
            {
                foreach (var country in countriesList)
                {
                    var countryName = ResourceReader.GetFullCountryName(country, cultureInfo);
                    // Each description is the country name, two spaces, "+" and the phone prefix.
                    // The UniqueID holds the raw country code.
                    var countryCode = "  +" + ResourceReader.GetCountryPrefix(country, "PhoneCountryCode");
                    countryPickerList.Add(new PickerItem(country, countryName + countryCode, null));
                }
            }

            return countryPickerList;

        }

        /// <summary>
        /// Get the picker item based on country code.
        /// </summary>
        /// <returns>The picker item for country code.</returns>
        /// <param name="countryPickerList">Country picker list.</param>
        /// <param name="selectedCountryCode">Selected country code.</param>
        /// <param name="defaultCountryCode">Default country code.</param>
        /// <param name="cultureInfo">Culture info.</param>
        public static PickerItem GetPickerItemForCountryCode(List<PickerItem> countryPickerList, string selectedCountryCode, string defaultCountryCode, CultureInfo cultureInfo)
        {
            PickerItem selectedCountryPicker = null;
            if (countryPickerList != null)
            {
                // The selected code is matched exactly against UniqueID.
                selectedCountryPicker = countryPickerList.FirstOrDefault((PickerItem x) => x?.UniqueID == selectedCountryCode);
            }

            if (selectedCountryPicker != null)
            {
                return selectedCountryPicker;
            }
            else
            {
                // The fallback matches on the localized default country name contained in the
                // description. This works because descriptions start with that name. If neither
                // lookup matches, the method returns null.
                var defaultCountry = ResourceReader.GetFullCountryName(defaultCountryCode, cultureInfo);
                selectedCountryPicker = countryPickerList?.FirstOrDefault((PickerItem x) => x?.Description != null && x.Description.Contains(defaultCountry));
            }

            return selectedCountryPicker;
        }

        /// <summary>
        /// Gets the matching entity nav data.
        /// </summary>
        /// <returns>The matching entity nav data.</returns>
        /// <param name="enrollmentNumber">Enrollment number.</param>
        /// <param name="matchingEntityStateEnum">Matching entity state enum.</param>
        /// <param name="entityType">Entity type.</param>
        /// <param name="verificationType">Verification type.</param>
        public static Dictionary<string, object> GetEntityNavData(string enrollmentNumber, MatchingEntityStateEnum matchingEntityStateEnum, MCEEnrollmentEntityType entityType, string verificationType)
        {
            return new Dictionary<string, object>()
            {
                { "ENROLLMENT_NUMBER", enrollmentNumber },
                { "ENTITY_STATE_ENUM", matchingEntityStateEnum },
                { "MCE_ENTITY_TYPE", entityType },
                { "ENTITY_VERIFICATION_TYPE", verificationType }
            };
        }

        /// <summary>
        /// Determine whether the matching entity is verified.
        /// </summary>
        /// <returns><c>true</c> if this instance is matching entity verified the specified matchingEntity; otherwise, <c>false</c>.</returns>
        /// <param name="matchingEntity">Matching entity.</param>
        public static bool IsMatchingEntityVerified(MCEEnrollmentEntityType matchingEntity)
        {
            if (matchingEntity == null || string.IsNullOrEmpty(matchingEntity.EntityStatus) || !matchingEntity.EntityStatus.Equals(AppConstants.MATCHING_ENTITY_STATUS_VERIFIED))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns the boolean value response is successful or not
        /// </summary>
        /// <returns><c>true</c> if this instance is success MYCWS response the specified mYCEnrollmentResponse; otherwise, <c>false</c>.</returns>
        /// <param name="mYCEnrollmentResponse">M YC enrollment response.</param>
        public static bool IsSuccessMYCWSResponse(MYCEnrollmentResponse mYCEnrollmentResponse)
        {
            // Only a response code of exactly "0" counts as success. A missing response or a
            // missing code counts as failure.
            if (mYCEnrollmentResponse == null || mYCEnrollmentResponse.Response == null || !(mYCEnrollmentResponse?.Response?.Code == "0"))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Gets the suffix value.
        /// </summary>
        /// <returns>The suffix value.</returns>
        /// <param name="suffixOptionsList">Suffix options list.</param>
        /// <param name="suffixValue">Suffix value.</param>
        public static string GetSuffixValue(List<PickerItem> suffixOptionsList, string suffixValue)
        {
            string requestSuffix = string.Empty;

            if (suffixOptionsList != null && !string.IsNullOrEmpty(suffixValue))
            {
                // A suffix is kept only if it matches an option, ignoring case. The none entry
                // then becomes an empty string. That none comparison is case-sensitive, while the
                // option match is not.
                var suffixList = suffixOptionsList.Any(x => x?.Description?.ToUpper() == suffixValue.ToString().ToUpper());
                if (suffixList)
                {
                    requestSuffix = suffixValue.ToString().Equals(AppStringResources.none_text) ? string.Empty : suffixValue.ToString();
                }
            }

            return requestSuffix;
        }

        /// <summary>
        /// Generates the update household info request.
        /// </summary>
        /// <returns>The update household info request.</returns>
        /// <param name="enrollmentNumber">Enrollment number.</param>
        /// <param name="contactList">Contact list.</param>
        /// <param name="fraudInfoString">Fraud info string.</param>
        /// <param name="locale">Locale.</param>
        /// <param name="osType">Os type.</param>
        public static JsonRequest GenerateUpdateHouseholdInfoRequest(string enrollmentNumber, List<MCEContactInfoType> contactList, string fraudInfoString, Locale locale, OSTypEnum osType)
        {
            var jsonRequest = new JsonRequest();

            UpdateHouseHoldMembersRequest req = new UpdateHouseHoldMembersRequest();
            // The locale, device id and media types are filled the same way in both household
            // requests, so the two stay consistent.
            req.Locale = MyChoiceEnrollmentUtils.GetLocale(locale);
            req.DeviceId = fraudInfoString;
            req.RequestType = MyChoiceConstants.HOUSEHOLD_MEMBERS_REQUEST_TYPE;
            req.EnrollmentNumber = enrollmentNumber;

            List<MCEContactInfoTypeForRequest> houseHoldMembers = new List<MCEContactInfoTypeForRequest>();
            // A null contactList throws here. Members keep their input order, and each one is
            // copied into a new request object.
            for (int i = 0; i < contactList.Count; i++)
            {
                var contactInfoItem = new MCEContactInfoTypeForRequest();
                contactInfoItem.FirstName = contactList[i].FirstName;
                contactInfoItem.LastName = contactList[i].LastName;
                contactInfoItem.MiddleInitial = contactList[i].MiddleInitial;
                contactInfoItem.Suffix = contactList[i].Suffix;

                // Nicknames go into a new list. When there are none, the field is left unset
                // rather than set to an empty list.
                if (contactList[i].Nicknames != null && contactList[i].Nicknames.Count > 0)
                {
                    List<string> nickNamesList = new List<string>();
                    foreach (var nickname in contactList[i].Nicknames)
                    {
                        nickNamesList.Add(nickname);
                    }
                    contactInfoItem.Nicknames = nickNamesList;
                }

                houseHoldMembers.Add(contactInfoItem);
            }

            req.HouseHoldMembers = houseHoldMembers;
            req.SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType);

            jsonRequest.WebServiceRequest = req;

            return jsonRequest;
        }

        /// <summary>
        /// Generates the complete household info request.
        /// </summary>
        /// <returns>The complete household info request.</returns>
        /// <param name="enrollmentToken">Enrollment token.</param>
        /// <param name="fraudInfoString">Fraud info string.</param>
        /// <param name="locale">Locale.</param>
        /// <param name="osType">Os type.</param>
        public static JsonRequest GenerateCompleteHouseholdInfoRequest(string enrollmentToken, string fraudInfoString, Locale locale, OSTypEnum osType)
        {
            var jsonRequest = new JsonRequest();

            CompleteHouseHoldMembersUpdateRequest req = new CompleteHouseHoldMembersUpdateRequest();
            req.Locale = MyChoiceEnrollmentUtils.GetLocale(locale);
            req.EnrollmentToken = enrollmentToken;
            req.DeviceId = fraudInfoString;
            req.RequestType = MyChoiceConstants.HOUSEHOLD_MEMBERS_REQUEST_TYPE;
            req.SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType);

            jsonRequest.WebServiceRequest = req;

            return jsonRequest;
        }

        /// <summary>
        /// Returns the Entity verification screen Title
        /// </summary>
        /// <returns>The page title.</returns>
        /// <param name="entityStateEnum">Entity state enum.</param>
        /// <param name="entityValue">Entity value.</param>
        public static string GetPageTitle(MatchingEntityStateEnum entityStateEnum, string entityValue)
        {

            string pageTitle = AppStringResources.pending_verification_titlecase;
            // States other than Pending and PendingConflict keep the plain pending-verification
            // title.
            if (entityStateEnum == MatchingEntityStateEnum.Pending)
            {
                pageTitle = AppStringResources.sent_code_msg + entityValue;
            }
            else if (entityStateEnum == MatchingEntityStateEnum.PendingConflict)
            {
                pageTitle = AppStringResources.pending_verification_titlecase + ": " + AppStringResources.sent_code_msg + entityValue;
            }

            return pageTitle;
        }

        /// <summary>
        /// Gets the accessibility error instructions.
        /// </summary>
        /// <returns>The accessibility error instructions.</returns>
        /// <param name="firstnameFieldData">Firstname field data.</param>
        /// <param name="lastnameFieldData">Lastname field data.</param>
        /// <param name="addressFields">Address fields.</param>
        public static ObservableCollection<string> GetAccessibilityErrorInstructions(IValidationFieldData<string, object> firstnameFieldData, IValidationFieldData<string, object> lastnameFieldData, IList<IValidationFieldData> addressFields = null)
        {
            ObservableCollection<string> error = new ObservableCollection<string>();

            // Name errors come first, with first name before last. Each one is added only when its
            // field has a message.
            if (firstnameFieldData != null && firstnameFieldData.UserMessage != null && lastnameFieldData != null && lastnameFieldData.UserMessage != null)
            {
                error.Add(firstnameFieldData.UserMessage);
                error.Add(lastnameFieldData.UserMessage);
            }
            else if (firstnameFieldData != null && firstnameFieldData.UserMessage != null)
            {
                error.Add(firstnameFieldData.UserMessage);
            }
            else if (lastnameFieldData != null && lastnameFieldData.UserMessage != null)
            {
                error.Add(lastnameFieldData.UserMessage);
            }

            if (addressFields != null && addressFields.Count > 0)
            {
                foreach (IValidationFieldData field in addressFields)
                {
                    // Address fields add their message only when they are required and empty.
                    if (field.IsRequired && field.IsNullOrEmpty)
                    {
                        error.Add(field.UserMessage);
                    }
                }
            }

            return error;
        }
    }
}
