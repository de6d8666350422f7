/*
 * Builds and reads the bracketed key/value session strings exchanged with a remote session
 * service. Both CreateAuthData overloads, and CreateSolviniaSessionDataForDoapp, gather values
 * into a dictionary and turn each pair into a {'key':...,'value':...} object through
 * ToSessionEntry. The async overload first tries the cache and then a network lookup for
 * enrollment data, and shows progress while it fetches user info. The synchronous overload takes
 * every input as a parameter and drops empty values. SetData and GetSessionData wrap the session
 * handler calls and turn failures into false or null; GetSessionData parses the stored string
 * through DeserializeSessionResult.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using Locale = DALSALOR.TelleTra.PCL.Resources.Models.Locale;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public static class DalsalorSessionUtils
    {
        /// <summary>
        /// Platform-specific values sent under CLIENT_KEY; DeviceInformation.OSType picks the
        /// Android value, and any other OS gets the iOS one.
        /// </summary>
        private const string IV_ANDROID_SESSION_KEY = "IV_ANDROID_SESSION_KEY";
        private const string IV_IOS_SESSION_KEY = "IV_IOS_SESSION_KEY";
        /// <summary>
        /// Prefixes for the TRANSACTION_ID value, chosen by the same Android-or-else test as the
        /// client key.
        /// </summary>
        private const string IV_ANDROID_TID_ = "IV_ANDROID_TID_";
        private const string IV_IOS_TID_ = "IV_IOS_TID_";

        private const string CLIENT_KEY = "CLIENT_KEY";
        private const string IDENTITY_TYPE = "IDENTITY_TYPE";
        private const string ADDRESS_TOKEN = "ADDRESS_TOKEN";
        private const string ENROLLMENT_TOKEN = "EnrollmentToken";
        private const string ENROLLMENT_NUMBER = "ENROLLMENT_NUMBER";
        private const string IDENTITY_VALUE = "IDENTITY_VALUE";
        private const string TRANSACTION_ID = "TRANSACTION_ID";
        private const string LOCALE = "LOCALE";
        private const string REQUEST_TYPE = "REQUEST_TYPE";
        private const string FIRST_NAME = "FIRST_NAME";
        private const string MIDDLE_NAME = "MIDDLE_NAME";
        private const string LAST_NAME = "LAST_NAME";
        private const string SUFFIX = "SUFFIX";
        private const string ADDRESS_LINE1 = "ADDRESS_LINE1";
        private const string ADDRESS_LINE2 = "ADDRESS_LINE2";
        private const string ADDRESS_LINE3 = "ADDRESS_LINE3";
        private const string CITY = "CITY";
        private const string STATE = "STATE";
        private const string POSTAL_CODE = "POSTAL_CODE";
        private const string COUNTRY = "COUNTRY";
        private const string EMAIL_ADDRESS = "EMAIL_ADDRESS";
        private const string PHONE_NUMBER = "PHONE_NUMBER";
        private const string RETURN_TO_METHOD = "RETURN_TO_METHOD";
        private const string REDIRECT_TO_JAVASCRIPT = "REDIRECT_TO_JAVASCRIPT";
        private const string RETURN_TO_URL = "RETURN_TO_URL";
        private const string ivuiComplete = "ivuiComplete";
        /// <summary>
        /// The synchronous overload sends the enrollment number under both this key and
        /// ENROLLMENT_NUMBER. USERID is also the key that DeserializeSessionResult matches to fill
        /// UserID.
        /// </summary>
        private const string ENROLLMENTNUMBER = "EnrollmentNumber";
        private const string USERID = "UserID";
        private const string RETURN_TO = "ReturnTo";
        /// <summary>
        /// Appended to the caller's webdomain to form the ReturnTo value.
        /// </summary>
        private const string CALLBACK_URL = "/webviewCallback?addNameAndAddress=1";

        /// <summary>
        /// Returns an empty string whenever a prerequisite is missing: enrollment info, contact,
        /// address, Blackbox, locale or user info. Callers get no other failure signal.
        /// </summary>
        public static async Task<string> CreateAuthData(AuthRequestTypeEnum requestType, string enrollmentNumber = null, MCEContactInfoType contactInfoType = null, MCEProfileAddressType profileAddressType = null)
        {
            var authSessionString = "";

            // A cached entry counts as usable only if it has both an enrollment token and an
            // enrollment number. Otherwise the data is fetched again.
            MCEnrollmentResponse response = CacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber));
            if (response == null || (response?.EnrollmentToken == null || response?.EnrollmentInformation?.EnrollmentNumber == null))
            {
                var enrollmentInfoResp = await MCHandler.GetEnrollmentInformation(enrollmentNumber);
                // If the fetch reports a Fault or returns no response, the cached entry is kept as
                // it was, even if it is partial or null.
                if (enrollmentInfoResp?.Fault == null)
                {
                    if (enrollmentInfoResp?.MCEnrollmentResponse != null)
                    {
                        response = enrollmentInfoResp.MCEnrollmentResponse;
                    }
                }
            }

            // A still-null response leaves this null, so the method falls through and returns "".
            CompleteEnrollmentInfoType enrollmentInformation = response?.EnrollmentInformation;

            if (enrollmentInformation != null)
            {
                // Explicit contact and address arguments take precedence over the enrollment's
                // primary contact and delivery address.
                var contactInfo = contactInfoType != null ? contactInfoType : enrollmentInformation.PrimaryContactInfo;
                var address = profileAddressType != null ? profileAddressType : enrollmentInformation.DeliveryAddress;

                // Blackbox and SelectedLocale are checked here because the transaction id and
                // LOCALE entries below dereference them.
                if (contactInfo != null && address != null && AppValues.Blackbox != null && AppValues.SelectedLocale != null)
                {
                    Progress.Show(AppStringResources.please_wait);

                    var userInfoType = await MyChoiceUtils.GetUserInfo();

                    Progress.Dismiss();

                    // A null user-info result yields an empty string even after the progress
                    // indicator was shown and dismissed.
                    if (userInfoType != null)
                    {
                        var OSType = DeviceInformation.OSType;

                        string IV_KEY = OSType == OSTypEnum.Android ? IV_ANDROID_SESSION_KEY : IV_IOS_SESSION_KEY;

                        string TRANSACTION_KEY = OSType == OSTypEnum.Android ? IV_ANDROID_TID_ : IV_IOS_TID_;

                        // Dictionary.Add throws on a duplicate key, so each key constant added
                        // below must stay distinct.
                        Dictionary<string, string> data = new Dictionary<string, string>();
                        data.Add(CLIENT_KEY, IV_KEY);
                        data.Add(IDENTITY_TYPE, ADDRESS_TOKEN);
                        data.Add(IDENTITY_VALUE, enrollmentInformation.AddressToken);
                        // Substring(0, 40) requires a Blackbox of at least 40 characters and
                        // throws on a shorter one. On Android the value is "IV_ANDROID_TID_"
                        // followed by the first 40 Blackbox characters.
                        data.Add(TRANSACTION_ID, TRANSACTION_KEY + AppValues.Blackbox.Substring(0, 40));
                        data.Add(LOCALE, AppValues.SelectedLocale.ToString());
                        data.Add(ENROLLMENT_NUMBER, enrollmentInformation.EnrollmentNumber);
                        data.Add(REQUEST_TYPE, requestType.ToString());
                        data.Add(FIRST_NAME, contactInfo.FirstName);
                        data.Add(MIDDLE_NAME, contactInfo.MiddleInitial);
                        data.Add(LAST_NAME, contactInfo.LastName);
                        data.Add(SUFFIX, contactInfo.Suffix);
                        data.Add(ADDRESS_LINE1, address.AddressLine1);
                        data.Add(ADDRESS_LINE2, address.AddressLine2);
                        data.Add(ADDRESS_LINE3, address.AddressLine3);
                        data.Add(CITY, address.City);
                        data.Add(STATE, address.StateProvince);
                        data.Add(POSTAL_CODE, address.PostalCode);
                        data.Add(COUNTRY, address.Country);
                        data.Add(EMAIL_ADDRESS, userInfoType.EmailAddress);
                        data.Add(PHONE_NUMBER, userInfoType.PhoneNumber);
                        data.Add(RETURN_TO_METHOD, REDIRECT_TO_JAVASCRIPT);
                        data.Add(RETURN_TO_URL, ivuiComplete);

                        // Unlike ConstructSessionString, this loop keeps null and empty values.
                        // ToSessionEntry writes them as ''.
                        authSessionString += "[";

                        bool firstTime = true;

                        foreach (KeyValuePair<string, string> entry in data)
                        {
                            string session = ToSessionEntry(entry.Key, entry.Value);

                            // A comma goes before every entry except the first, so no trailing
                            // comma has to be stripped.
                            if (!firstTime)
                            {
                                authSessionString += ",";
                            }

                            authSessionString += session;

                            firstTime = false;
                        }

                        authSessionString += "]";
                    }
                }
            }

            return authSessionString;
        }

        /// <summary>
        /// Makes no network or UI calls. A null enrollment, contact, address or user info only
        /// leaves the matching fields empty, and ConstructSessionString then omits them. The method
        /// does call locale.ToString().
        /// </summary>
        public static string CreateAuthData(AuthRequestTypeEnum requestType, Locale locale, UserInfoType userInfoType,
            string webdomain, MCEContactInfoType contactInfoType = null, MCEProfileAddressType profileAddressType = null,
            MCEnrollmentResponse enrollmentResponse = null, string UserId = null)
        {
            CompleteEnrollmentInfoType enrollmentInformation = enrollmentResponse?.EnrollmentInformation;
            // Each ?? falls back to the enrollment data only when the explicit argument is null.
            // If both are null, every field read from it is null.
            MCEContactInfoType contactInfo = contactInfoType ?? enrollmentInformation?.PrimaryContactInfo;
            MCEProfileAddressType address = profileAddressType ?? enrollmentInformation?.DeliveryAddress;

            var OSType = DeviceInformation.OSType;

            string IV_KEY = OSType == OSTypEnum.Android ? IV_ANDROID_SESSION_KEY : IV_IOS_SESSION_KEY;

            string TRANSACTION_KEY = OSType == OSTypEnum.Android ? IV_ANDROID_TID_ : IV_IOS_TID_;

            // A collection initializer calls Add, so a repeated key would throw here just as in
            // the async overload.
            var authData = new Dictionary<string, string>
                            {
                                { CLIENT_KEY, IV_KEY },
                                { IDENTITY_TYPE, ADDRESS_TOKEN },
                                { IDENTITY_VALUE, enrollmentInformation?.AddressToken },
                                { TRANSACTION_ID, TRANSACTION_KEY + GenerateTransactionId(Guid.NewGuid().ToString())},
                                { LOCALE, locale.ToString() },
                                { ENROLLMENTNUMBER, enrollmentInformation?.EnrollmentNumber },
                                { ENROLLMENT_NUMBER, enrollmentInformation?.EnrollmentNumber },
                                { REQUEST_TYPE, requestType.ToString() },
                                { FIRST_NAME, contactInfo?.FirstName },
                                { MIDDLE_NAME, contactInfo?.MiddleInitial },
                                { LAST_NAME, contactInfo?.LastName },
                                { SUFFIX, contactInfo?.Suffix },
                                { ADDRESS_LINE1, address?.AddressLine1 },
                                { ADDRESS_LINE2, address?.AddressLine2 },
                                { ADDRESS_LINE3, address?.AddressLine3 },
                                { CITY, address?.City },
                                { STATE, address?.StateProvince },
                                { POSTAL_CODE, address?.PostalCode },
                                { COUNTRY, address?.Country },
                                { EMAIL_ADDRESS, userInfoType?.EmailAddress },
                                { PHONE_NUMBER, userInfoType?.PhoneNumber },
                                { RETURN_TO_METHOD, REDIRECT_TO_JAVASCRIPT },
                                { RETURN_TO_URL, ivuiComplete },
                                { USERID, UserId },
                                { RETURN_TO, webdomain + CALLBACK_URL }
                            };
            return ConstructSessionString(authData);
        }

        /// <summary>
        /// Returns null or empty input unchanged. Otherwise it removes every hyphen and space, so
        /// "ab-c d" becomes "abcd".
        /// </summary>
        public static string GenerateTransactionId(string guid)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return guid;
            }
            else
            {
                return guid.Replace("-", "").Replace(" ", "");
            }
        }

        /// <summary>
        /// Pairs with a null or empty value are skipped. Every emitted entry gets a trailing comma,
        /// and the final one is trimmed before the closing bracket. An empty dictionary, or one
        /// with all values empty, yields "[]".
        /// </summary>
        private static string ConstructSessionString(Dictionary<string, string> dataDictionary)
        {
            var authSessionString = "[";
            foreach (var data in dataDictionary)
            {
                if (!string.IsNullOrEmpty(data.Value))
                {
                    authSessionString += ToSessionEntry(data.Key, data.Value) + ",";
                }
            }
            // The string always starts with "[", so only the EndsWith test decides whether a comma
            // is trimmed.
            if (authSessionString.Length > 0 && authSessionString.EndsWith(","))
            {
                authSessionString = authSessionString.Substring(0, authSessionString.Length - 1);
            }
            authSessionString += "]";
            return authSessionString;
        }

        private static string ToSessionEntry(string key, string value)
        {
            // JsonConvert.ToString with a single-quote delimiter wraps the text in single quotes
            // and escapes that quote inside it. Key "CITY" with value "O'Neil" becomes
            // {'key':'CITY','value':'O\'Neil'}, and a null value becomes ''.
            return "{'key':" + JsonConvert.ToString(key ?? "", '\'') + ",'value':" + JsonConvert.ToString(value ?? "", '\'') + "}";
        }

        /// <summary>
        /// Expects a JSON array of objects carrying Key and Value, the shape Json.NET reads for
        /// KeyValuePair. Only five exact, case-sensitive key names are copied; other keys are
        /// ignored. If a key repeats, its last value wins. Any parse exception is logged and turned
        /// into null.
        /// </summary>
        private static DalsalorSessionResultStruct DeserializeSessionResult(string sessionResults)
        {
            try
            {
                var dalsalorSessionResult = new DalsalorSessionResultStruct();

                // If the text is the JSON literal null, the list is null and the loop throws. The
                // catch below turns that into a null result.
                var listKeyValues = JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(sessionResults);

                foreach (var keyValuePair in listKeyValues)
                {
                    if (keyValuePair.Key.ToString() == USERID)
                    {
                        dalsalorSessionResult.UserID = keyValuePair.Value;
                    }
                    else if (keyValuePair.Key.ToString() == "AuthenticationToken")
                    {
                        dalsalorSessionResult.AuthenticationToken = keyValuePair.Value;
                    }
                    else if (keyValuePair.Key.ToString() == "RESPONSE_STATUS")
                    {
                        dalsalorSessionResult.RESPONSE_STATUS = keyValuePair.Value;
                    }
                    else if (keyValuePair.Key.ToString() == "IDENTITY_RESPONSE")
                    {
                        dalsalorSessionResult.IDENTITY_RESPONSE = keyValuePair.Value;
                    }
                    else if (keyValuePair.Key.ToString() == "ENROLLMENT_TOKEN")
                    {
                        dalsalorSessionResult.ENROLLMENT_TOKEN = keyValuePair.Value;
                    }
                }

                if (dalsalorSessionResult != null)
                {
                    return dalsalorSessionResult;
                }
            }
            catch (Exception)
            {
                Logger.Debug("Couldn't parse DALSALOR Session result");
                return null;
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the handler returns a response without a Fault. A null response
        /// or a Fault returns false silently, and an exception is logged and also gives false.
        /// </summary>
        public static async Task<bool> SetData(string sessionKey, string dataString)
        {
            var sessionUpdated = false;

            try
            {
                // If SetData throws, Dismiss is called from the catch block so the indicator is
                // not left shown.
                Progress.Show(AppStringResources.please_wait);

                var setDataResp = await DalsalorSessionHandler.SetData(sessionKey, dataString);

                // Dismiss runs before the response is inspected, so the indicator is cleared on
                // both the success and Fault paths.
                Progress.Dismiss();

                if (setDataResp != null && setDataResp.Fault == null)
                {
                    Logger.Debug("DALSALOR Session data updated");
                    Logger.Debug("Session Key: " + sessionKey);
                    sessionUpdated = true;
                }
            }
            catch (Exception e)
            {
                Progress.Dismiss();
                Logger.Debug("Couldn't update DALSALOR Session - " + e.Message);
                Logger.Debug("Session Key: " + sessionKey);
            }

            return sessionUpdated;
        }

        /// <summary>
        /// Returns null if the response is missing or HasError is true, if the stored value is
        /// empty, if parsing fails, or if the handler throws. Only a parsed result is returned
        /// non-null.
        /// </summary>
        public static async Task<DalsalorSessionResultStruct> GetSessionData(string sessionKey)
        {
            string sessionResults = "";

            try
            {
                var getDataResp = await DalsalorSessionHandler.GetData(sessionKey);

                if (getDataResp != null && getDataResp.HasError == false)
                {
                    // The null-conditional chain tolerates a missing inner response, leaving
                    // sessionResults null. The IsNullOrEmpty check below treats that the same as
                    // empty.
                    sessionResults = getDataResp?.DALSALORSessionGetDataResponse?.ResponseValue;

                    Logger.Debug("DALSALOR Session Result Data received : " + sessionKey);

                    if (!String.IsNullOrEmpty(sessionResults))
                    {
                        var dalsalorResult = DeserializeSessionResult(sessionResults);
                        if (dalsalorResult != null)
                        {
                            return dalsalorResult;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Debug("Couldn't retrieve '" + sessionKey + "' from DALSALOR Session: " + e.Message);
                return null;
            }

            return null;
        }

        /// <summary>
        /// The Constructed SessionString is used by DoCloudApp in Basic Login page (Web View) to submit the Transaction Device Report.
        /// </summary>
        public static string CreateSolviniaSessionDataForDoapp(string solviniaId, string clientId)
        {
            // Goes through ConstructSessionString, so an empty clientId or solviniaId is omitted.
            // If both are empty, the result is "[]".
            Dictionary<string, string> authData = new Dictionary<string, string>
            {
                { AppConstants.DOAPP_SOLVINIA_CLIENT_ID_KEY, clientId },
                { AppConstants.DOAPP_SOLVINIA_VALUE_KEY, solviniaId }
            };

            return ConstructSessionString(authData);
        }
    }
}
