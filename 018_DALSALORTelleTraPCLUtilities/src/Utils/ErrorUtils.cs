/*
 * Turns error codes returned by backend calls into user-facing message strings taken from the
 * app's resource classes. Each public method takes one kind of input: a list of error details, a
 * login status code, a location error, a webview failure reason or a raw service code string. It
 * matches the code in a switch and, when nothing matches, falls back to a resource lookup, the
 * server's own description or a generic text. GetErrorMessage, GetMYCWSErrorString and
 * GetMCCLErrorCodeString await a fraud phone number for certain codes and format it into the
 * message. Most methods finish by replacing whatever they built with a no-internet message when
 * the shared AppValues.AppInOfflineMode flag is set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// Static and stateless apart from reading AppValues.AppInOfflineMode. GetErrorMessage is an
    /// extension method on List&lt;ErrorDetail&gt;, so callers can write
    /// errorDetails.GetErrorMessage().
    /// </summary>
    public static class ErrorUtils
    {
        /// <summary>
        /// Reads only the first entry's PrimaryErrorCode and ignores any other entries. The two
        /// optional flags change the text for just two groups of codes:
        /// cannotSearchForMoreLocations for 9600900, and hasUserEnteredTrackingNumber for the
        /// tracking codes 154010, 151018 and 150022.
        /// </summary>
        public static async Task<string> GetErrorMessage(this List<Services.Models.Common.ErrorDetail> errorDetails,
            ErrorArea errorArea = ErrorArea.Default, bool cannotSearchForMoreLocations = false,
            bool hasUserEnteredTrackingNumber = false)
        {
            // This starting value is returned unchanged when the list is null, its first entry is
            // null, the code is blank, or an exception is caught. For example, errorArea
            // DeliveryChange with a blank code returns details_unavailable, while any other area
            // returns SYSTEM_UNAVAILABLE.
            var errorMsg = errorArea == ErrorArea.DeliveryChange ? AppStringResources.details_unavailable : AppStringResources.SYSTEM_UNAVAILABLE;
            try
            {
                // Only null is checked here. An empty list makes errorDetails[0] throw, and a null
                // PrimaryErrorCode throws on the next line; both land in the catch below and keep
                // the starting value.
                if (errorDetails != null && errorDetails[0] != null)
                {
                    var errorCode = errorDetails[0].PrimaryErrorCode.Code;
                    // A blank code skips the switch, so errorMsg keeps the starting value, and the
                    // description fallback below then applies only if that value is itself blank.
                    if (!string.IsNullOrWhiteSpace(errorCode))
                    {
                        // Each case overwrites errorMsg with one resource string. Codes that share
                        // a message are either stacked as fall-through labels or repeat the same
                        // resource; for example 9610036, 9610039 and 9610040 all give
                        // error_code_9610036_9610039_9610040.
                        switch (errorCode)
                        {
                            //MYUPS errors
                            case "9650000":
                                // This case and several others read ErrorStringResources rather
                                // than AppStringResources, so a message may live in either class.
                                errorMsg = ErrorStringResources.code_9650000;
                                break;
                            case "9651012":
                            case "9600710":
                            case "9600770":
                                // The resource is a format string that is filled with the fraud
                                // phone number as its one argument. The same resource and lookup
                                // serve code 1012 in GetMYCWSErrorString and codes 710 and 770 to
                                // 773 in GetMCCLErrorCodeString.
                                string messageFormat = AppStringResources.code_9651012_9600710_9600770;
                                // errorMsg is assigned only after this await completes, so if the
                                // lookup throws, the catch below keeps the starting value.
                                string fraudPhone = await ContactDALSALORHandler.GetFraudPhoneNumber();
                                errorMsg = string.Format(messageFormat, fraudPhone);
                                break;
                            case "9651013":
                                errorMsg = AppStringResources.code_9651013;
                                break;
                            case "9651015":
                                errorMsg = ErrorStringResources.ERROR_9651015;
                                break;
                            case "9651017":
                                errorMsg = AppStringResources.code_9651017_2;
                                break;
                            case "9651018":
                                errorMsg = AppStringResources.code_9651018;
                                break;
                            case "9651019":
                                errorMsg = AppStringResources.code_9651019;
                                break;
                            case "9651028":
                                errorMsg = AppStringResources.code_9651028;
                                break;
                            case "9651056":
                                errorMsg = ErrorStringResources.ERROR_9651056;
                                break;
                            case "9651016":
                                errorMsg = AppStringResources.code_9651016;
                                break;
                            case "9651036":
                                errorMsg = AppStringResources.invalid_promocode;
                                break;
                            case "9651054":
                                errorMsg = AppStringResources.code_9651054;
                                break;
                            case "9651055":
                                errorMsg = AppStringResources.code_9651055;
                                break;
                            case "9651057":
                                errorMsg = AppStringResources.code_9651057;
                                break;
                            case "9640000":
                                errorMsg = AppStringResources.code_9640000;
                                break;
                            case "9651000":
                                errorMsg = AppStringResources.code_9651000;
                                break;
                            case "9651073":
                                errorMsg = AppStringResources.code_9651073;
                                break;
                            case "9651078":
                                errorMsg = AppStringResources.code_9651078;
                                break;
                            case "9651084":
                                errorMsg = AppStringResources.code_9651084;
                                break;
                            case "9651085":
                                errorMsg = ErrorStringResources.ERROR_9651085;
                                break;
                            case "9651074":
                                errorMsg = AppStringResources.code_9651074;
                                break;
                            case "9651075":
                                errorMsg = AppStringResources.code_9651075;
                                break;
                            case "9651082":
                                errorMsg = AppStringResources.code_9651082;
                                break;
                            case "9651053":
                                errorMsg = AppStringResources.code_9651053;
                                break;
                            case "9651029":
                                errorMsg = AppStringResources.code_9651029;
                                break;
                            case "9651103":
                                errorMsg = ErrorStringResources.ERROR_9651103;
                                break;
                            case "9651033":
                                errorMsg = ErrorStringResources.ERROR_9651033;
                                break;
                            case "9651034":
                                errorMsg = ErrorStringResources.ERROR_9651034;
                                break;
                            //MC errors
                            case "9610000":
                                // Several codes in different groups (9610000, 250050, 9600500,
                                // 9600580 and 9600000) map straight to the generic
                                // SYSTEM_UNAVAILABLE text.
                                errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                                break;
                            case "9610002":
                                errorMsg = AppStringResources.error_code_9610002;
                                break;
                            case "9610003":
                                // 9610003 and 9610035 share one resource, just as 9610046, 9610049
                                // and 9610050 share another further down.
                                errorMsg = AppStringResources.error_code_9610003_9610035;
                                break;
                            case "9610004":
                                errorMsg = AppStringResources.error_code_9610004;
                                break;
                            case "9610017":
                                errorMsg = AppStringResources.error_code_9610017;
                                break;
                            case "9610024":
                                errorMsg = AppStringResources.error_code_9610024;
                                break;
                            case "9610025":
                                errorMsg = AppStringResources.error_code_9610025;
                                break;
                            case "9610028":
                                errorMsg = AppStringResources.error_code_9610028;
                                break;
                            case "9610029":
                                errorMsg = AppStringResources.error_code_9610029;
                                break;
                            case "9610030":
                                errorMsg = AppStringResources.error_code_9610030;
                                break;
                            case "9610031":
                                errorMsg = AppStringResources.error_code_9610031;
                                break;
                            case "9610034":
                                errorMsg = AppStringResources.error_code_9610034;
                                break;
                            case "9610035":
                                errorMsg = AppStringResources.error_code_9610003_9610035;
                                break;
                            case "9610036":
                                errorMsg = AppStringResources.error_code_9610036_9610039_9610040;
                                break;
                            case "9610037":
                                errorMsg = AppStringResources.error_code_9610037;
                                break;
                            case "9610084":
                                errorMsg = AppStringResources.error_code_9610084;
                                break;
                            case "9610039":
                                errorMsg = AppStringResources.error_code_9610036_9610039_9610040;
                                break;
                            case "9610040":
                                errorMsg = AppStringResources.error_code_9610036_9610039_9610040;
                                break;
                            case "9610045":
                                errorMsg = AppStringResources.error_code_9610045;
                                break;
                            case "9610046":
                                errorMsg = AppStringResources.error_code_9610046_9610049_9610050;
                                break;
                            case "9610047":
                                errorMsg = AppStringResources.error_code_9610047;
                                break;
                            case "9610049":
                                errorMsg = AppStringResources.error_code_9610046_9610049_9610050;
                                break;
                            case "9610050":
                                errorMsg = AppStringResources.error_code_9610046_9610049_9610050;
                                break;
                            case "9610051":
                                errorMsg = AppStringResources.error_code_9610051;
                                break;
                            case "9610114":
                                errorMsg = AppStringResources.error_code_9610114;
                                break;
                            //Locator, TIS Soap error
                            case "250050":
                                errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                                break;
                            //login error
                            case "4":
                                // The login-mismatch resource is a format string. Its argument is
                                // two AppConstants.NEWLINE values joined together, the same as in
                                // getLoginErrorForCode for codes 1, 3 and 4.
                                errorMsg = string.Format(AppStringResources.userid_password_mismatched,
                                    AppConstants.NEWLINE + AppConstants.NEWLINE);
                                break;
                            case "9610071":
                                errorMsg = ErrorStringResources.ERROR_9610071;
                                break;
                            //TIS SOAP errors
                            case "9600500":
                                errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                                break;
                            //MCCL error code for TIS Soap error
                            case "9600580":
                                errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                                break;
                            case "9600900":
                                // When cannotSearchForMoreLocations is true this gives
                                // no_locations_found; when it is false it gives mc_9600900.
                                errorMsg = cannotSearchForMoreLocations ? AppStringResources.no_locations_found : AppStringResources.mc_9600900;
                                break;
                            case "9600610":
                                errorMsg = AppStringResources.invalid_creditcard;
                                break;
                            case "9600705":
                                errorMsg = AppStringResources.mc_9600705;
                                break;
                            case "9600725":
                                errorMsg = AppStringResources.mc_9600725;
                                break;
                            case "9600735":
                                errorMsg = AppStringResources.mc_9600735;
                                break;
                            // Fall-through labels: 9600506 and 9600512 share mc_9600506, just as
                            // 9600511, 9600513 and 9600514 share mc_9600511 below.
                            case "9600506":
                            case "9600512":
                                errorMsg = AppStringResources.mc_9600506;
                                break;
                            case "9600507":
                                errorMsg = AppStringResources.mc_9600507;
                                break;
                            case "9600508":
                                errorMsg = AppStringResources.mc_9600508;
                                break;
                            case "9600510":
                                errorMsg = AppStringResources.mc_9600510;
                                break;
                            case "9600511":
                            case "9600513":
                            case "9600514":
                                errorMsg = AppStringResources.mc_9600511;
                                break;
                            case "9600522":
                                errorMsg = AppStringResources.mc_9600522;
                                break;
                            case "9600543":
                            case "9600544":
                            case "9600545":
                                errorMsg = AppStringResources.mc_9600543_9600544_9600545;
                                break;
                            case "9600000":
                                errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                                break;
                            case "9600030":
                                errorMsg = AppStringResources.mc_9600030;
                                break;
                            case "9600766":
                                errorMsg = ErrorStringResources.ERROR_9600766;
                                break;
                            case "9600081":
                                errorMsg = ErrorStringResources.ERROR_9600081;
                                break;
                            //deliverychange errors
                            case "9600901":
                                errorMsg = AppStringResources.delivery_change_unavailable;
                                break;
                            // 9601262 and 9651021 both map to the code_9650048 resource, whose
                            // name matches neither code.
                            case "9601262":
                                errorMsg = AppStringResources.code_9650048;
                                break;
                            case "9651021":
                                errorMsg = AppStringResources.code_9650048;
                                break;
                            //track errors
                            case "151062":
                            case "151045":
                            case "151044":
                            case "151019":
                            case "154030":
                                errorMsg = AppStringResources.information_unavailable;
                                break;
                            case "154010":
                            case "151018":
                            case "150022":
                                // When hasUserEnteredTrackingNumber is true this picks
                                // invalid_trackNumber; when it is false it picks
                                // trackNumberInvalid. The two wordings differ only through this
                                // flag.
                                errorMsg = (hasUserEnteredTrackingNumber) ? AppStringResources.invalid_trackNumber : AppStringResources.trackNumberInvalid;
                                break;
                            case "150000":
                                errorMsg = AppStringResources.service_unavailable;
                                break;
                            //MCCL forgot password error
                            case "9610073":
                                // This code from a forgot-password response gives the
                                // email-not-found toast text.
                                errorMsg = AppStringResources.toastError_emailNotFound;
                                break;
                            //Register new user
                            case "9651105":
                                errorMsg = ErrorStringResources.ERROR_9651105;
                                break;
                            case "9651106":
                                errorMsg = ErrorStringResources.ERROR_9651106;
                                break;
                            default:
                                // Unlisted codes go to StringResourcesHandler.GetErrorMessage. If
                                // that returns blank, the check below falls back to the server's
                                // description.
                                errorMsg = StringResourcesHandler.GetErrorMessage(errorCode);
                                break;
                        }
                    }

                    // Runs for any code that reached the switch and produced a blank string, such
                    // as an unlisted code with no resource entry. It then shows
                    // PrimaryErrorCode.Description from the response.
                    if (string.IsNullOrWhiteSpace(errorMsg))
                    {
                        errorMsg = errorDetails[0].PrimaryErrorCode.Description;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and passed to ExceptionHandler rather than rethrown, so
                // callers get a message back instead of an exception.
                Logger.Log(LogType.Error, "Exception in await ErrorUtils.GetErrorMessage()");
                ExceptionHandler.Handle(ex, "GetErrorMessage");
            }
            // Checked after the try/catch, so it overrides every outcome, including a formatted
            // fraud message or the starting value left by a caught exception.
            if (AppValues.AppInOfflineMode)
            {
                errorMsg = ErrorStringResources.NotConnectedInternet;
            }
            return errorMsg;
        }


        /// <summary>
        /// Maps a login status code to a message without any try/catch. Codes 1, 3 and 4 share the
        /// user ID and password mismatch text, and 31 and 97 share confirm_email_to_continue.
        /// </summary>
        public static string getLoginErrorForCode(StatusCodeDescriptionType responseCode)
        {
            var errorMessage = string.Empty;
            // A null responseCode, or a null or empty Code, becomes an empty string, which falls
            // to the default branch.
            var errorCode = !string.IsNullOrEmpty(responseCode?.Code) ? responseCode.Code : string.Empty;
            switch (errorCode)
            {
                case "7":
                    errorMessage = AppStringResources.userIDLocked;
                    break;
                case "1":
                case "4":
                    errorMessage = string.Format(AppStringResources.userid_password_mismatched,
                        AppConstants.NEWLINE + AppConstants.NEWLINE);
                    break;
                case "3":
                    errorMessage = string.Format(AppStringResources.userid_password_mismatched,
                        AppConstants.NEWLINE + AppConstants.NEWLINE);
                    break;
                case "5":
                    errorMessage = AppStringResources.sessionTimeoutUnableToLogin;
                    break;
                case "31":
                case "97":
                    errorMessage = AppStringResources.confirm_email_to_continue;
                    break;
                default:
                    // The default branch asks StringResourcesHandler for a message and uses
                    // unableToProcessLogin if that is blank. Unlike GetErrorMessage, a server
                    // description is never shown here.
                    errorMessage = StringResourcesHandler.GetErrorMessage(errorCode);
                    if (string.IsNullOrWhiteSpace(errorMessage))
                    {
                        errorMessage = AppStringResources.unableToProcessLogin;
                    }
                    break;
            }
            // As in the other methods, the offline flag replaces the mapped message last.
            if (AppValues.AppInOfflineMode)
            {
                errorMessage = ErrorStringResources.NotConnectedInternet;
            }
            return errorMessage;
        }

        /// <summary>
        /// Wraps one ErrorCode in a single-entry list so it goes through GetErrorMessage's switch.
        /// Because ErrorArea.Default is passed, a blank code, a null errorCode or a caught
        /// exception gives SYSTEM_UNAVAILABLE rather than details_unavailable.
        /// hasUserEnteredTrackingNumber stays false.
        /// </summary>
        public static async Task<string> getDeliveryChangeErrorString(ErrorCode errorCode, bool cannotSearchForMoreLocations = false)
        {
            List<ErrorDetail> err = new List<ErrorDetail>();
            ErrorDetail ed = new ErrorDetail();
            ed.PrimaryErrorCode = errorCode;
            err.Add(ed);
            return await GetErrorMessage(err, ErrorArea.Default, cannotSearchForMoreLocations);
        }

        /// <summary>
        /// Returns the error's Description, except that code "3" gives locator_service_unavailable.
        /// A null error yields null unless the offline override applies.
        /// </summary>
        public static string ShowLocationError(ErrorCode error)
        {
            string strError = string.Empty;

            strError = error?.Description;
            if (error?.Code == "3")
            {
                strError = AppStringResources.locator_service_unavailable;
            }
            if (AppValues.AppInOfflineMode)
            {
                strError = ErrorStringResources.NotConnectedInternet;
            }
            return strError;
        }

        /// <summary>
        /// Uses only the first Error. It checks codes 350205, 355001 and 350201, then tries the
        /// resource lookup, then falls back to the entry's ErrorDescription.
        /// </summary>
        public static string ShowLocationError(List<Error> errorList)
        {
            string strError = string.Empty;
            try
            {
                // The Count guard covers only this line. With an empty list the switch below still
                // reads errorList[0], which throws into the catch, and the method returns an empty
                // string or the offline message; a null list throws on Count with the same result.
                if (errorList.Count > 0)
                {
                    strError = errorList[0].ErrorDescription;
                }
                switch (errorList[0].ErrorCode)
                {
                    case "350205":
                        // Each listed code replaces the description read above with an app
                        // resource string.
                        strError = AppStringResources.locator_invalid_serach_key;
                        break;
                    case "355001":
                        strError = AppStringResources.locator_service_unavailable;
                        break;
                    case "350201":
                        strError = AppStringResources.no_locations_found;
                        break;
                    default:
                        // Unlisted codes try the resource lookup first and fall back to the
                        // server's ErrorDescription when it returns blank.
                        strError = StringResourcesHandler.GetErrorMessage(errorList[0].ErrorCode);
                        if (string.IsNullOrWhiteSpace(strError))
                        {
                            strError = errorList[0].ErrorDescription;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogType.Error, "LOCATION ERROR");
                ExceptionHandler.Handle(ex, "ShowLocationError");
            }
            // Applied after the catch, so an empty result from a thrown exception still becomes
            // the no-internet text when offline.
            if (AppValues.AppInOfflineMode)
            {
                strError = ErrorStringResources.NotConnectedInternet;
            }
            return strError;
        }

        /// <summary>
        /// Maps a webview failure reason to a message. "INTERNET_DISCONNECTED" or "-1009" gives the
        /// no-internet text, and any other reason gives an empty string. Equals here is an exact,
        /// case-sensitive comparison.
        /// </summary>
        public static string GetWebViewError(string webviewErrorReason)
        {
            var errorMsg = "";
            if (webviewErrorReason.Equals("INTERNET_DISCONNECTED") || webviewErrorReason.Equals("-1009"))
            {
                errorMsg = ErrorStringResources.NotConnectedInternet;
            }
            if (AppValues.AppInOfflineMode)
            {
                errorMsg = ErrorStringResources.NotConnectedInternet;
            }
            return errorMsg;
        }

        /// <summary>
        /// Maps raw service codes, some with letter suffixes such as "1028A", "1028A1" or "1314NF",
        /// to messages. Several reuse the resources of the matching 965xxxx codes in
        /// GetErrorMessage. It has no offline override and no try/catch, and it never returns an
        /// empty string.
        /// </summary>
        public static async Task<string> GetMYCWSErrorString(string errorCode)
        {
            var errorMsg = string.Empty;
            if (!string.IsNullOrEmpty(errorCode))
            {
                switch (errorCode)
                {
                    case "1028A":
                        errorMsg = AppStringResources.code_9651028;
                        break;
                    case "1028L":
                        // Suffixed variants of 1028 map to different messages: A to code_9651028,
                        // L to ERROR_9651031, P to code_9651029, G to ERROR_9650067_9651030, and
                        // A1 and A2 to ERROR_9651033 and ERROR_9651034.
                        errorMsg = ErrorStringResources.ERROR_9651031;
                        break;
                    case "1028P":
                        errorMsg = AppStringResources.code_9651029;
                        break;
                    case "1090":
                        errorMsg = ErrorStringResources.ERROR_9651090;
                        break;
                    case "1084":
                        errorMsg = AppStringResources.code_9651084;
                        break;
                    case "1076":
                        errorMsg = ErrorStringResources.ERROR_MISSING_INFORMATION;
                        break;
                    case "1073":
                        errorMsg = AppStringResources.code_9651073;
                        break;
                    case "1013":
                        errorMsg = AppStringResources.code_9651013;
                        break;
                    case "1012":
                        // Same fraud-number formatting as GetErrorMessage uses for 9651012.
                        string messageFormat = AppStringResources.code_9651012_9600710_9600770;
                        string fraudPhone = await ContactDALSALORHandler.GetFraudPhoneNumber();
                        errorMsg = string.Format(messageFormat, fraudPhone);
                        break;
                    case "1015":
                        errorMsg = AppStringResources.code_9651015;
                        break;
                    case "1029":
                        errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                        break;
                    case "1000":
                        errorMsg = AppStringResources.code_9651000;
                        break;
                    case "1028G":
                        errorMsg = ErrorStringResources.ERROR_9650067_9651030;
                        break;
                    case "1106":
                        errorMsg = ErrorStringResources.ERROR_9651106;
                        break;
                    case "1298":
                        errorMsg = ErrorStringResources.ERROR_1298;
                        break;
                    case "1376":
                        errorMsg = ErrorStringResources.ERROR_1376;
                        break;
                    case "1377":
                        errorMsg = ErrorStringResources.ERROR_1377;
                        break;
                    case "1300":
                        errorMsg = ErrorStringResources.ERROR_1300;
                        break;
                    case "1314NF":
                        errorMsg = ErrorStringResources.ERROR_1314NF;
                        break;
                    case "1028A1":
                        errorMsg = ErrorStringResources.ERROR_9651033;
                        break;
                    case "1028A2":
                        errorMsg = ErrorStringResources.ERROR_9651034;
                        break;
                    case "1018":
                        errorMsg = ErrorStringResources.ERROR_1018;
                        break;
                    case "1019":
                        errorMsg = ErrorStringResources.ERROR_1019;
                        break;
                    default:
                        // Contains does a substring search on this one comma-joined string, not a
                        // match against a list, so a fragment such as "901" or "1000" also
                        // matches. Codes that miss it leave errorMsg empty, and the return below
                        // turns that into SYSTEM_UNAVAILABLE as well.
                        if ("UJ0001,9010,9011,9012,9013,9014,2000,1029-3,1029-2,1000-10,1314,1314T,1314N,1000-2,1000-4,1000-5,1000-9,1000-16,1000-1".Contains(errorCode))
                        {
                            errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                        }
                        break;
                }
            }
            // Null, empty and unmatched codes all end here as SYSTEM_UNAVAILABLE.
            return (!string.IsNullOrEmpty(errorMsg)) ? errorMsg : AppStringResources.SYSTEM_UNAVAILABLE;
        }

        /// <summary>
        /// Maps MCCL status codes, mostly three digits plus "10004", to messages. Codes that no
        /// case matches fall through and end up as SYSTEM_UNAVAILABLE.
        /// </summary>
        public static async Task<string> GetMCCLErrorCodeString(string errorCodeMCCL)
        {
            var errorMsg = string.Empty;
            if (!string.IsNullOrEmpty(errorCodeMCCL))
            {
                switch (errorCodeMCCL)
                {
                    case "000":
                        // "000" maps to the success text, so for this code the caller receives a
                        // non-error string.
                        errorMsg = AppStringResources.success;
                        break;
                    case "500":
                    case "510":
                    case "511":
                    case "530":
                    case "591":
                    case "611":
                    case "612":
                    case "631":
                    case "632":
                    case "711":
                    case "715":
                    case "716":
                    case "717":
                    case "719":
                    case "720":
                    case "721":
                    case "722":
                    case "775":
                    case "801":
                        // This fall-through group of 19 codes gives SYSTEM_UNAVAILABLE; the next
                        // group of 20 codes gives ErrorStringResources.code_9650000.
                        errorMsg = AppStringResources.SYSTEM_UNAVAILABLE;
                        break;
                    case "505":
                        errorMsg = AppStringResources.reviewInputs;
                        break;
                    case "580":
                    case "599":
                    case "605":
                    case "606":
                    case "635":
                    case "640":
                    case "641":
                    case "645":
                    case "723":
                    case "724":
                    case "726":
                    case "751":
                    case "753":
                    case "754":
                    case "752":
                    case "780":
                    case "800":
                    case "901":
                    case "902":
                    case "10004":
                        // Reads code_9650000 from ErrorStringResources, the same resource
                        // GetErrorMessage uses for 9650000.
                        errorMsg = ErrorStringResources.code_9650000;
                        break;
                    case "593":
                        errorMsg = AppStringResources.deliveryAlertsMissing;
                        break;
                    case "610":
                        errorMsg = AppStringResources.mc_9600610;
                        break;
                    case "630":
                        // 630 shares the ERROR_9600630_9651009 resource, and 766 below shares
                        // ERROR_9600766 with GetErrorMessage's 9600766.
                        errorMsg = ErrorStringResources.ERROR_9600630_9651009;
                        break;
                    case "642":
                        errorMsg = AppStringResources.pending_membership_update;
                        break;
                    case "650":
                        errorMsg = AppStringResources.invalid_promocode;
                        break;
                    case "705":
                        errorMsg = AppStringResources.mc_9600705;
                        break;
                    case "710":
                    case "770":
                    case "771":
                    case "772":
                    case "773":
                        // Fraud codes 710 and 770 to 773 get the same formatted fraud-number
                        // message as the other two methods.
                        string messageFormat = AppStringResources.code_9651012_9600710_9600770;
                        string fraudPhone = await ContactDALSALORHandler.GetFraudPhoneNumber();
                        errorMsg = string.Format(messageFormat, fraudPhone);
                        break;
                    case "725":
                        errorMsg = AppStringResources.mc_9600725;
                        break;
                    case "735":
                        errorMsg = AppStringResources.mc_9600735;
                        break;
                    case "766":
                        errorMsg = ErrorStringResources.ERROR_9600766;
                        break;
                    case "900":
                        errorMsg = AppStringResources.no_locations_found;
                        break;
                }
            }
            // No match leaves errorMsg empty, so unlisted codes and null or empty input return
            // SYSTEM_UNAVAILABLE. Unlike most methods here, this one never consults the offline
            // flag.
            errorMsg = (!string.IsNullOrEmpty(errorMsg)) ? errorMsg : AppStringResources.SYSTEM_UNAVAILABLE;
            return errorMsg;
        }
    }
}
