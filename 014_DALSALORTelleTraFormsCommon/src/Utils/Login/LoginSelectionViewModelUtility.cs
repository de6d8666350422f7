/*
 * Turns login service results into screen states and builds the login page's text.
 * ConvertToLoginServiceResponse wraps a raw user-id submission response in a LoginServiceResponse,
 * putting a synthetic code "37" response in its place when the accelerated-login check passes. The
 * Parse methods then read the response code from a wrapped result and map it through
 * LoginResponseStates, with some flows changing particular states. The other methods build
 * localized hints, accessibility and resend-email text, map biometric statuses to messages and lay
 * out the social sign-in buttons in a grid. The only shared state is two static read-only lookup
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Login
{
    public static class LoginSelectionViewModelUtility
    {
        /// <summary>
        /// Maps server response code strings to screen states. Keys must match exactly, so "07"
        /// does not match "7", and a code that is not listed, such as "1", makes every Parse method
        /// return Blank.
        /// </summary>
        public static readonly Dictionary<string, LoginResponseState> LoginResponseStates = new Dictionary<string, LoginResponseState>
        {
            {"0", LoginResponseState.Success},
            {"9", LoginResponseState.TnCBlocking},
            {"3", LoginResponseState.Deactivated},
            {"4", LoginResponseState.Locked},
            {"5", LoginResponseState.NotVerified},
            {"7", LoginResponseState.Disabled},
            {"31", LoginResponseState.EmptyAccessToken },
            {"97", LoginResponseState.SocialLoginFailed },
            {"10", LoginResponseState.Blacklisted },
            {"20", LoginResponseState.UniversalIdExists },
            {"37", LoginResponseState.HasNoAgreement }
        };

        /// <summary>
        /// A null input or any exception gives the system-unavailable response. Otherwise
        /// LoginUtils.CheckLoginAcceleratedStatus chooses between copying the server data (false)
        /// and building a synthetic response (true).
        /// </summary>
        public static LoginServiceResponse ConvertToLoginServiceResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            try
            {
                if (loginSubmitUserIdResponseExt == null) {
                    return SystemUnavailableResponse();
                }
                return(!LoginUtils.CheckLoginAcceleratedStatus(loginSubmitUserIdResponseExt)?
                    NotAcceleratedLoginResponse(loginSubmitUserIdResponseExt): HasAcceleratedLoginResponse(loginSubmitUserIdResponseExt)); }
            catch (Exception e) { e.Handle(); return SystemUnavailableResponse(); }
        }

        /// <summary>
        /// Only Error.Description is set, so there is no Alert or payload, and ParseLoginResponse
        /// on this result returns Blank.
        /// </summary>
        static LoginServiceResponse SystemUnavailableResponse()
        {
            return new LoginServiceResponse
            {
                Error = new DALSALOR.TelleTra.PCL.Services.Models.Common.ErrorCode
                {
                    Description = AppStringResources.SYSTEM_UNAVAILABLE
                }
            };
        }

        /// <summary>
        /// Copies either the error fields or the payload, never both. When there is no error and no
        /// payload, the result carries only AcceleratedLogin = false.
        /// </summary>
        static LoginServiceResponse NotAcceleratedLoginResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            var loginResponse = new LoginServiceResponse
            {
                AcceleratedLogin = false
            };

            if (loginSubmitUserIdResponseExt?.HasError == true)
            {
                // The error list comes from the fault detail, and the single Error is copied as it
                // is.
                loginResponse.Errors = loginSubmitUserIdResponseExt.Fault.detail.Errors;
                loginResponse.Error = loginSubmitUserIdResponseExt.Error;
                // An Alert is built only when the error has a code; it repeats that code and
                // description in a new ErrorCode.
                if (loginSubmitUserIdResponseExt.Error?.Code != null)
                {
                    loginResponse.Alert = new DALSALOR.TelleTra.PCL.Services.Models.Common.ErrorCode
                    {
                        Code = loginSubmitUserIdResponseExt.Error.Code,
                        Description = loginSubmitUserIdResponseExt.Error.Description
                    };
                }
            }
            else if (loginSubmitUserIdResponseExt.LoginSubmitUserIdResponse != null)
            {
                loginResponse.LoginSubmitUserIdResponse = loginSubmitUserIdResponseExt.LoginSubmitUserIdResponse;
            }

            return loginResponse;
        }

        /// <summary>
        /// The input's data is ignored. The status is "1"/Success, but the login code "37" makes
        /// ParseLoginResponse return HasNoAgreement.
        /// </summary>
        static LoginServiceResponse HasAcceleratedLoginResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            return new LoginServiceResponse
            {
                AcceleratedLogin = true,
                LoginSubmitUserIdResponse = new LoginSubmitUserIdResponse
                {
                    Response = new DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType
                    {
                        ResponseStatus = new DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType
                        {
                            Code = "1",
                            Description = "Success"
                        }
                    },
                    LoginResponse = new LoginResponseType
                    {
                        ResponseCode = new StatusCodeDescriptionType
                        {
                            Code = "37",
                            Description = "NO_AGREEMENT"
                        }
                    }
                }
            };
        }
        /// <summary>
        /// Returns true only when both arguments are true; for example, (true, false) gives false.
        /// </summary>
        public static bool IsSmartlockAvailable(bool smartLockNotAvailable, bool VersionCheck)
        {
            return smartLockNotAvailable && VersionCheck;
        }

        /// <summary>
        /// Reads the code from the terms-and-conditions response. A null anywhere along the chain
        /// gives Blank, and so does a code missing from the table.
        /// </summary>
        public static LoginResponseState ParseLoginAcceptTermsAndConditionsResponse(LoginAcceptTermsAndConditionsResponseExt response)
        {
            string responseIsOk = response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.ResponseCode?.Code;

            if (responseIsOk == null)
                return LoginResponseState.Blank;

            if (LoginResponseStates.TryGetValue(responseIsOk, out LoginResponseState value))
            {
                return value;
            }

            return LoginResponseState.Blank;
        }

        /// <summary>
        /// Reads the code from the user-id payload; for example, "4" gives Locked and "9" gives
        /// TnCBlocking.
        /// </summary>
        public static LoginResponseState ParseLoginResponse(LoginServiceResponse response)
        {
            string responseIsOk = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code;

            if (responseIsOk == null)
                return LoginResponseState.Blank;

            if (LoginResponseStates.TryGetValue(responseIsOk, out LoginResponseState value))
            {
                return value;
            }

            return LoginResponseState.Blank;
        }

        /// <summary>
        /// The same lookup, on the same path, as ParseLoginResponse.
        /// </summary>
        public static LoginResponseState ParseSmartlockLoginResponse(LoginServiceResponse response)
        {
            string responseIsOk = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code;

            if (responseIsOk == null)
                return LoginResponseState.Blank;

            if (LoginResponseStates.TryGetValue(responseIsOk, out LoginResponseState value))
            {
                return value;
            }

            return LoginResponseState.Blank;
        }

        /// <summary>
        /// Reads the social-identity payload instead. "31" (EmptyAccessToken) is changed to
        /// SocialLoginFailed, so social callers never receive EmptyAccessToken.
        /// </summary>
        public static LoginResponseState ParseSocialLoginResponse(LoginServiceResponse response)
        {
            string responseIsOk = response?.LoginWithSocialIdentityResposne?.LoginResponse?.ResponseCode?.Code;

            if (responseIsOk == null)
                return LoginResponseState.Blank;

            if (LoginResponseStates.TryGetValue(responseIsOk, out LoginResponseState value))
            {
                if (value == LoginResponseState.EmptyAccessToken)
                    return LoginResponseState.SocialLoginFailed;

                return value;
            }

            return LoginResponseState.Blank;
        }

        /// <summary>
        /// Same as ParseLoginResponse, except that "4" (Locked) becomes
        /// BiometricLoginFailureLocked.
        /// </summary>
        public static LoginResponseState ParseBiometricLoginResponse(LoginServiceResponse response)
        {
            string responseIsOk = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code;

            if (responseIsOk == null)
                return LoginResponseState.Blank;

            if (LoginResponseStates.TryGetValue(responseIsOk, out LoginResponseState value))
            {
                //Locked
                if (value.Equals(LoginResponseState.Locked))
                {
                    return LoginResponseState.BiometricLoginFailureLocked;
                }
                return value;
            }

            return LoginResponseState.Blank;
        }

        /// <summary>
        /// Uses the Spanish-US web domain when IsES_USLocale is true and the default domain
        /// otherwise, followed by the selected locale's country and language in lowercase. For
        /// example, country "US" and language "EN" give "{domain}/us/en/help-center/...".
        /// AppValues.SelectedLocale and its Country and Language must be set.
        /// </summary>
        public static string UTAUrl()
        {
            var domainValue = (DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.IsES_USLocale()) ? AppConstants.APP_WEB_DOMAIN_ES_US: AppConstants.APP_WEB_DOMAIN;
            return string.Format("{0}/{1}/{2}/help-center/legal-terms-conditions/technology-agreement.page",
                domainValue,
                AppValues.SelectedLocale.Country.ToLower(),
                AppValues.SelectedLocale.Language.ToLower());
        }

        /// <summary>
        /// False for null, empty or whitespace-only input; any other text passes, and no format is
        /// checked.
        /// </summary>
        public static bool IsValidUserId(string userName)
        {
            var isValid = true;

            if (string.IsNullOrWhiteSpace(userName))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Uses the same rule as IsValidUserId: only null, empty or whitespace-only input is
        /// rejected.
        /// </summary>
        public static bool IsValidPassword(string password)
        {
            var isValid = true;

            if (string.IsNullOrWhiteSpace(password))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Messages for biometric failure statuses; a status not listed here produces a null
        /// message.
        /// </summary>
        private static readonly Dictionary<BiometricStatus, string> BiometricErrorMessages = new Dictionary<BiometricStatus, string>
        {
            {BiometricStatus.KeyPermanentlyInvalidated , AppStringResources.BiometricLockedOut},
            {BiometricStatus.FingerPrintError , AppStringResources.fingerprint_error_unable_process},
            {BiometricStatus.NoneEnrolled, AppStringResources.BiometricNotEnrolled},
            {BiometricStatus.Timeout , AppStringResources.biometric_error_timeout},
            {BiometricStatus.KeyguardNotSecured , AppStringResources.biometric_authentication_unable_to_process }
        };

        /// <summary>
        /// When the status is missing, TryGetValue leaves value null and that null is returned.
        /// </summary>
        public static string ParseBiometricStatusToErrorMessage(BiometricStatus biometricStatus)
        {
            BiometricErrorMessages.TryGetValue(biometricStatus, out string value);

            return value;
        }

        /// <summary>
        /// The platform must match the exact string "iOS". On iOS, FACE_ID gets the Face ID text
        /// and any other type gets the Touch ID text; every other platform gets the generic
        /// biometrics text whatever the type.
        /// </summary>
        public static string BiometricUseText(BiometricType biometricType, string RuntimePlatform)
        {
            string BiometricUseText = string.Empty;
            if (RuntimePlatform == "iOS")
            {
                if (biometricType == BiometricType.FACE_ID)
                    BiometricUseText = AppStringResources.UseFaceId;
                else BiometricUseText = AppStringResources.UseTouchId;
            }
            else
                BiometricUseText = AppStringResources.use_biometrics;
            return BiometricUseText;
        }

        /// <summary>
        /// Branches the same way as BiometricUseText, but returns the "enable" wording.
        /// </summary>
        public static string BiometricEnabledText(BiometricType biometricType, String RuntimePlatform)
        {
            string biometricEnabledText = string.Empty;
            if (RuntimePlatform == "iOS")
            {
                if (biometricType == BiometricType.FACE_ID)
                    biometricEnabledText = AppStringResources.EnableFaceId;
                else biometricEnabledText = AppStringResources.EnableTouchId;
            }
            else
                biometricEnabledText = AppStringResources.enable_biometrics;

            return biometricEnabledText;
        }

        /// <summary>
        /// Each provider label is the shared social-login prefix followed directly by the provider
        /// name, with no separator added. SetAutomation_AccessibilityForSocialLoginButtons uses
        /// these labels.
        /// </summary>
        public static string FacebookAccessibility()
        {
            return AppStringResources.social_login_universal + AppStringResources.facebooksocialloginbutton;
        }

        public static string GoogleAccessibility()
        {
            return AppStringResources.social_login_universal + AppStringResources.googlesocialloginbutton;
        }

        public static string AmazonAccessibility()
        {
            return AppStringResources.social_login_universal + AppStringResources.amazonsocialloginbutton;
        }

        public static string TwitterAccessibility()
        {
            return AppStringResources.social_login_universal + AppStringResources.twittersocialloginbutton;
        }
        public static string AppleAccessibility()
        {
            return AppStringResources.social_login_universal + AppStringResources.applesocialloginbutton;
        }

        /// <summary>
        /// Returns true when the blacklist, its SocialMediaBlackList or its CN is null. CN is the
        /// only member checked.
        /// </summary>
        public static bool IsMediaBlackListNull(MediaBlackList mediaBlackList)
        {
            if (mediaBlackList?.SocialMediaBlackList?.CN == null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Method for passwordfield hint string based on Accessibility
        /// </summary>
        public static string PasswordFieldHintStringUpdate(bool IsInAccessibilityMode)
        {
            // The pattern "[*]" matches every literal asterisk in the hint and replaces it with
            // the required-field text in parentheses, followed by a star that is spaced for the
            // language. For example, with a hint of "Password*" and required text "Required", the
            // result is "Password  (Required)*". A hint with two asterisks gets this suffix twice.
            if(IsInAccessibilityMode)
            {
                return Regex.Replace(AppStringResources.password_label_hint, "[*]", string.Format("  ({0})", AppStringResources.required_field) +
                    (DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*"));
            }
            else
                 return AppStringResources.password_label_hint;
        }

        /// <summary>
        /// Method for Username/ UserId hint string based on Accessibility
        /// </summary>
        public static string UserNameHintStringUpdate(bool IsInAccessibilityMode)
        {
            // The label always ends with a star, spaced for the language. Accessibility mode adds
            // " (required text)" before the star with one leading space, whereas the password hint
            // uses two; for example, "Email" becomes "Email (Required)*".
            return IsInAccessibilityMode ? AppStringResources.email_userid_label + string.Format(" ({0})", AppStringResources.required_field) + (DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*")
                 : AppStringResources.email_userid_label + (DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*");
        }

        /// <summary>
        /// With Apple, the Apple button spans both columns of row 0, Google and Facebook fill row
        /// 1, and Amazon and Twitter fill row 2. Without Apple, the four buttons move up one row.
        /// The collection order matches the row-then-column order.
        /// </summary>
        public static ObservableCollection<SocialProviderModel> CreateSocialOptions(bool showApple, Locale locale)
        {
            ObservableCollection<SocialProviderModel> socialOptions;

            var google = new SocialProviderModel
            {
                ProviderEnum = SocialProviders.Google,
                ProviderImage = "G_login_btn.png",
            };

            var facebook = new SocialProviderModel
            {
                ProviderEnum = SocialProviders.Facebook ,
                ProviderImage = "FB_login_btn.png" 
            };

            var amazon = new SocialProviderModel
            {
                ProviderEnum = SocialProviders.Amazon,
                ProviderImage = "AZ_login_btn.png", 
            };
            var twitter = new SocialProviderModel
            {
                ProviderEnum = SocialProviders.Twitter ,
                ProviderImage = "TW_login_btn.png" 
            };

            if (showApple)
            {
                var apple = new SocialProviderModel
                {
                    ProviderEnum = SocialProviders.Apple,
                    ProviderImage = GetTranslatedAppleImage(locale),
                    SocialLayout = new GridLayout
                    {
                        Row = 0,
                        Column = 0,
                        ColumnSpan = 2
                    },
                };
                google.SocialLayout = new GridLayout
                {
                    Row = 1,
                    Column = 0
                };

                facebook.SocialLayout = new GridLayout
                {
                    Row = 1,
                    Column = 1
                };

                amazon.SocialLayout = new GridLayout
                {
                    Row = 2,
                    Column = 0
                };

            // This assignment is still inside the showApple branch, before the collection is
            // built.
            twitter.SocialLayout = new GridLayout
            {
                Row = 2,
                Column = 1
            };

                socialOptions = new ObservableCollection<SocialProviderModel> { apple, google, facebook, amazon, twitter };
            }
            else
            {
                google.SocialLayout = new GridLayout
                {
                    Row = 0,
                    Column = 0
                };

                facebook.SocialLayout = new GridLayout
                {
                    Row = 0,
                    Column = 1
                };

                amazon.SocialLayout = new GridLayout
                {
                    Row = 1,
                    Column = 0
                };

                twitter.SocialLayout = new GridLayout
                {
                    Row = 1,
                    Column = 1
                };

                socialOptions = new ObservableCollection<SocialProviderModel> { google, facebook, amazon, twitter };
            }

            return socialOptions;
        }


        /// <summary>
        /// The language is lowercased before matching, so "DE" gives "AppleSSOButton_de". A null
        /// locale, a null language or any language not listed gives the English image.
        /// </summary>
        public static string GetTranslatedAppleImage(Locale locale)
        {
            switch (locale?.Language?.ToLower())
            {
                case "en":
                    return "AppleSSOButton";
                case "es":
                    return "AppleSSOButton_es";
                case "de":
                    return "AppleSSOButton_de";
                case "fr":
                    return "AppleSSOButton_fr";
                case "pl":
                    return "AppleSSOButton_pl";
                case "it":
                    return "AppleSSOButton_it";
                default:
                    return "AppleSSOButton";
            }
        }

        /// <summary>
        /// Changes the items in place and returns the same collection, or null (not an empty
        /// collection) for null or empty input. A provider outside the five cases is left
        /// unchanged.
        /// </summary>
        public static ObservableCollection<SocialProviderModel> SetAutomation_AccessibilityForSocialLoginButtons(ObservableCollection<SocialProviderModel> socialOptions)
        {
            if (socialOptions != null && socialOptions.Count > 0)
            {
                foreach (var socialMediaOption in socialOptions)
                {
                    switch (socialMediaOption.ProviderEnum)
                    {
                        case SocialProviders.Apple:
                            socialMediaOption.AutomationId = "socialLoginApple";
                            socialMediaOption.AccessibilityName = AppleAccessibility();
                            break;
                        case SocialProviders.Google:
                            socialMediaOption.AutomationId = "socialLoginGoogle";
                            socialMediaOption.AccessibilityName = GoogleAccessibility();
                            break;
                        case SocialProviders.Facebook:
                            socialMediaOption.AutomationId = "socialLoginFacebook";
                            socialMediaOption.AccessibilityName = FacebookAccessibility();
                            break;
                        case SocialProviders.Amazon:
                            socialMediaOption.AutomationId = "socialLoginAmazon";
                            socialMediaOption.AccessibilityName = AmazonAccessibility();
                            break;
                        case SocialProviders.Twitter:
                            socialMediaOption.AutomationId = "socialLoginTwitter";
                            socialMediaOption.AccessibilityName = TwitterAccessibility();
                            break;
                    }
                }
                return socialOptions;
            }
            return null;
        }

        /// <summary>
        /// The email fills the resource text's {0} placeholder.
        /// </summary>
        public static string ResendEmailErrorMessage(string email)
        {
            return String.Format(AppStringResources.resend_email_verification_text, email);
        }

        public static string ResendEmailConfirmationEmailMessage(string email)
        {
            return String.Format(AppStringResources.resend_email_confirmation_text, email);
        }

        /// <summary>
        /// The social variants take no email and return the resource text unchanged.
        /// </summary>
        public static string ResendSocialEmailErrorMessage()
        {
            return AppStringResources.resend_social_email_verification_text;
        }

        public static string ResendSocialEmailConfirmationEmailMessage()
        {
            return AppStringResources.resend_social_email_confirmation_text;
        }

        /// <summary>
        /// Parses an error body as JSON; any exception is handled and null is returned.
        /// </summary>
        public static ResendVerificationEmailResponse GetResponseFromFailedString(string errorResponse)
        {
            try
            {
                return JsonUtilities.ConvertToJson<ResendVerificationEmailResponse>(errorResponse);

            }
            catch (Exception e) { e.Handle(); return null; }
        }

        /// <summary>
        /// A non-empty email gives the formatted message; a null or empty email falls back to the
        /// social wording, which has no address.
        /// </summary>
        public static string GetEmailErrorMessage(string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                return ResendEmailErrorMessage(email);
            }

            return ResendSocialEmailErrorMessage();
        }
    }
}
