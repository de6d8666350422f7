#region Using Directives

using System;
using System.Net;
using System.Net.Http;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.Globalization;
using System.Threading.Tasks;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Manager;

#endregion

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    #region Summary

    ///  Utilities class for TelleTra App. Contains static helper methods.

    #endregion

    public static class Utils
    {	    
		#region Properties

		public static object socialMediaWhitelist;

		#endregion

		#region uppercase & lowercase methods

        /// <summary>
        /// This method checks to see if all characters in a string are uppercase
        /// </summary>
        /// <param name="value">string character</param>
        /// <returns>bool</returns>
        public static bool IsUpper(string value)
        {
            // Consider string to be uppercase if it has no lowercase letters.
            for (int i = 0; i < value.Length; i++)
            {
                if (char.IsLower(value[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method checks to see if all characters in a string are lowercase
        /// </summary>
        /// <param name="value">string character</param>
        /// <returns>bool</returns>
        public static bool IsLower(string value)
        {
            // Consider string to be lowercase if it has no uppercase letters.
            for (int i = 0; i < value.Length; i++)
            {
                if (char.IsUpper(value[i]))
                {
                    return false;
                }
            }
            return true;
        }

		#endregion

		#region JSON Methods
		/// <summary>
		/// Normalizes a JSON string by escaping backslashes, rewriting escaped
		/// quotes and removing unwanted character sequences.
		/// </summary>
		/// <param name="s">The raw JSON string to be normalized.</param>
		/// <returns>The normalized JSON string.</returns>
		public static String EncodeJsonResponse(String s)
		{
			// This literal is the six-character text "[\n\t]", not a regex, so only that exact
			// sequence is removed.
			s = s.Replace("[\\n\\t]", "");
			// escape any slashes
			s = s.Replace("\\", "\\\\");
			// Replace json escaped double quote to Javascript escaped single quote
			s = s.Replace("\\\"", "\\'");
			// Replaces unicode chars
			s = s.Replace("Â", "");
			// After doubling, an original \n reads \\n, so this removes its trailing \n and leaves
			// a single backslash in place.
			s = s.Replace("\\n", "");
			s = s.Replace("&#xD;", " ");
			return s;
		}

		/// <summary>
		/// Removes any non latin1 characters
		/// </summary>
		/// <param name="input">The string to filter</param>
		/// <param name="hadNonLatin1Chars">out variable to indicate if there
		/// were non-latin1 characters present in the string</param>
		/// <returns>A string containing only Latin1 characters</returns>
		public static string GetNonLatin1FilteredString(string input, out bool hadNonLatin1Chars)
		{
			hadNonLatin1Chars = false;
			bool nonLatin1Found = false;

			if (string.IsNullOrEmpty(input))
			{
				return input;
			}
			// The UTF-8 round trip returns the same text for well-formed input; unpaired
			// surrogates come back as U+FFFD and are then removed by the pattern below.
			var bytes = Encoding.UTF8.GetBytes(input);
			// Despite the method name, the range kept is ASCII (0x00-0x7F); Latin-1 letters such
			// as "é" are removed as well. Each run of such characters is dropped as one match.
			var stringToReturn = Regex.Replace(Encoding.UTF8.GetString(bytes, 0, bytes.Length),
											   "[^\\u0000-\\u007F]+",
											   m =>
			{
				// Set from inside the match evaluator, which runs only when at least one character
				// is removed.
				nonLatin1Found = true;
				return string.Empty;
			}, RegexOptions.None);

			hadNonLatin1Chars = nonLatin1Found;

			return stringToReturn;
		}

		#endregion

		#region calculation methods for COD

		/// <summary>
		/// This method determines the COD Type and returns its corresponding
		/// description.
		/// </summary>
		/// <param name="code">code String</param>
		/// <returns>code description String </returns>
		public static String getCODDescription(String code)
		{
			string codDescription = string.Empty;
			// Only the exact codes "00" to "09" are mapped; any other code returns an empty
			// string, and a null code throws.
			if (code.Equals("00"))
			{
				codDescription = AppStringResources.cod_type_00;
			}
			else if (code.Equals("01"))
			{
				codDescription = AppStringResources.cod_type_01;
			}
			else if (code.Equals("02"))
			{
				codDescription = AppStringResources.cod_type_02;
			}
			else if (code.Equals("03"))
			{
				codDescription = AppStringResources.cod_type_03;
			}
			else if (code.Equals("04"))
			{
				codDescription = AppStringResources.cod_type_04;
			}
			else if (code.Equals("05"))
			{
				codDescription = AppStringResources.cod_type_05;
			}
			else if (code.Equals("06"))
			{
				codDescription = AppStringResources.cod_type_06;
			}
			else if (code.Equals("07"))
			{
				codDescription = AppStringResources.cod_type_07;
			}
			else if (code.Equals("08"))
			{
				codDescription = AppStringResources.cod_type_08;
			}
			else if (code.Equals("09"))
			{
				codDescription = AppStringResources.cod_type_09;
			}

			return codDescription;
		}

        /// <summary>
        /// method to determine if a double is not equal to 0 
        /// </summary>
        /// <param name="value">double value</param>
        /// <returns>bool</returns>
        public static Boolean IsNotZeroCheck(this string value)
        {
            return !IsZeroCheck(value);
        }

        /// <summary>
        /// method to determine if a double is 0 
        /// </summary>
        /// <param name="value">double value</param>
        /// <returns>bool</returns>
        public static Boolean IsZeroCheck(string value)
        {
            double amount;
            // The TryParse result is ignored: on failure amount stays 0, so null, empty or
            // non-numeric input counts as zero. NumberStyles.Any accepts "$1,000.00" style text in
            // invariant culture.
            double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
            return amount.Equals(0.0);
        }

		#endregion

        #region Surepost

        /// <summary>
        /// Null-safe membership test over the fixed service level codes listed below.
        /// </summary>
        public static bool IsSurePostCode(string code) {
			if (code == null) return false;
            return (code.Equals("092") ||
                    code.Equals("093") ||
                    code.Equals("094") ||
                    code.Equals("095") ||
                    code.Equals("031"));
        }

        /// <summary>
        /// Check is action is eligible for surepost features
        /// </summary>
        /// <param name="action"></param>
        /// <param name="mcr"></param>
        /// <returns></returns>
        public static bool IsSurePostDCOEligible(string action, MyChoiceResponse mcr)
        {
            bool eligible = false;

            if (mcr != null && mcr.MyChoiceEligibility != null)
			{
                // Eligible if the action is allowed for any of these feature codes; a null
                // response or null eligibility gives false.
                eligible = mcr.MyChoiceEligibility.GetActionEligibleForFeatures(action, new string[] { "URD", "UFD", "URETAIL", "UWC" });
            }

            return eligible;
        }

        /// <summary>
        /// Check is action is eligible for surepost features, with Authentication
        /// </summary>
        /// <param name="action"></param>
        /// <param name="mcr"></param>
        /// <returns></returns>
        public static bool IsSurePostDCOEligibleWithAuth(string action, MyChoiceResponse mcr)
        {
            bool eligible = false;

            if (mcr != null && mcr.MyChoiceEligibility != null)
            {
                // Same feature set as IsSurePostDCOEligible, but checked through the authenticated
                // eligibility values.
                eligible = mcr.MyChoiceEligibility.getActionEligibleForFeaturesWithAuth(action, new string[] { "URD", "UFD", "URETAIL", "UWC" });
            }

            return eligible;
        }

        #endregion

        #region Misc Utils

        public static string removeSpace(string text)
        {
            return text.Replace(" ", "");
        }

        public static string removeHyphen(string text)
        {
            return text.Replace(AppConstants.HYPHEN_SEPARATOR, "");
        }

        #endregion

        #region Phone

        /// <summary>
        /// Method to remove formatting from phone number
        /// </summary>
        /// <param name="phoneNum">string</param>
        /// <returns>string</returns>
        public static string RemovePhoneFormatting(this string phoneNum)
        {
            if (!string.IsNullOrEmpty(phoneNum))
            {
                // Strips only parentheses, hyphens and spaces; dots, plus signs and other
                // characters are kept.
                return phoneNum.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");
            }

            return phoneNum;
        }

        /// <summary>
        /// Method to add formatting to phone number
        /// </summary>
        /// <param name="phoneNum">string</param>
        /// <returns>string</returns>
        public static string AddPhoneFormatting(string phoneNum)
        {
            // if 11 digits then only show but remove the country code
            if (!string.IsNullOrEmpty(phoneNum) && phoneNum.Length == 11)
            {
                // The leading "#" takes the country digit; e.g. "15551234567" parses to
                // 15551234567 and formats as "1(555) 123-4567". A number starting with "0" loses
                // that digit, because "#" prints no leading zero.
                return string.Format("{0:#(###) ###-####}", Double.Parse(phoneNum));
            }
            else if (!string.IsNullOrEmpty(phoneNum) && phoneNum.Length == 10)
            {
                // Ten digits map one-to-one onto the mask; e.g. "5551234567" becomes "(555)
                // 123-4567".
                return string.Format("{0:(###) ###-####}", Double.Parse(phoneNum));
            }

            // Any other length, and null or empty input, is returned unchanged.
            return phoneNum;
        }

        /// <summary>
        /// Method to add formatting to phone number
        /// </summary>
        /// <param name="phoneNum">string</param>
        /// <returns>string</returns>
        public static string AddressBookPhoneFormatting(string phoneNum)
        {
            // if 11 digits then only show but remove the country code
            if (!string.IsNullOrEmpty(phoneNum) && phoneNum.Length == 11)
            {
                // Same formatting as AddPhoneFormatting but with a fixed English "Phone: " prefix;
                // unformatted lengths are returned without the prefix.
                return "Phone: " + string.Format("{0:#(###) ###-####}", Double.Parse(phoneNum));
            }
            else if (!string.IsNullOrEmpty(phoneNum) && phoneNum.Length == 10)
            {
                return "Phone: " + string.Format("{0:(###) ###-####}", Double.Parse(phoneNum));
            }

            return phoneNum;
        }

        #endregion 

        #region AddressOption Eligibility

        /// <summary>
        /// check eligibility for address-options
        /// </summary>
        /// <param name="trackResponse"></param>
        /// <returns></returns>
        public static List<string> AddressOptionsEligibility(this TrackingDetailsForm trackResponse){
            //order of first list element will dictate the order the options appear, if changes are needed
            if(trackResponse == null){
                return null;
            }

            List<string> AddressOptionList = new List<string>();

            // DCR flow offers only "RD" and never reads MyChoiceResponse.
            if (trackResponse.IsDCRFlow){
                if(trackResponse.DCRDataResponse?.DCREligibility != null && (trackResponse.DCRDataResponse.DCREligibility.GetFeatureEligibility(new string[] { "RD" })
                                                                      || trackResponse.DCRDataResponse.DCREligibility.GetFeatureEligibilityWithAuth(new string[] { "RD" }))){
                    AddressOptionList.Add("RD");                    
                }
            }else if(trackResponse.MyChoiceResponse?.MyChoiceEligibility != null) {
                // "URD" is added ahead of "RD" and "LWN", so list order is the display order; keep
                // the Add calls in this sequence.
                if (IsSurePostCode(trackResponse.ShipmentOriginalServiceLevelCode)){
                    if (trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility(new string[] { "URD" }) 
                        || trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new string[] { "URD" }))
                    {
                        AddressOptionList.Add("URD");
                    }
                }
                // Each option is offered when either the unauthenticated or the authenticated
                // eligibility allows it.
                if (trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility(new string[] { "RD" }) 
                    || trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new string[] { "RD" }))
                {
                    AddressOptionList.Add("RD");
                }

                if (trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility(new string[] { "LWN" }) 
                    || trackResponse.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new string[] { "LWN" }))
                {
                    AddressOptionList.Add("LWN");
                }
            }

            return AddressOptionList;
        }

        #endregion

        #region Connection Utils

        /// <summary>
		/// Determines if a supported login provider is available for logging in.
		/// This method compares the provider name with the list of available
		/// providers returned from the social media blacklisting API.
		/// </summary>
		/// <returns><c>true</c>, if supported login provider is available, <c>false</c> otherwise.</returns>
		/// <param name="loggedinProvider">Provider name.</param>
		public static bool isLoggedinProviderAvailable(string loggedinProvider)
		{
			bool isSocialMediaProviderAvailable = false;

			// Throws on a null provider name. Unknown names fall through to false, so only the
			// five listed providers can be reported as available.
			switch (loggedinProvider.ToLower()){
				case "facebook":
                    // The blocked list holds the short codes ("FB", "G+", "AZ", "TW", "AP") read
                    // from the "Name" field by ParseSocialPlatforms; this method throws if it was
                    // never populated.
                    if (AppValues.SocialMediaNotAvailableList.Contains("FB"))
                    {
						isSocialMediaProviderAvailable = false;
					}else{
						isSocialMediaProviderAvailable = true;
					}
					break;
				case "googleplus":
                    if (AppValues.SocialMediaNotAvailableList.Contains("G+"))
                    {
						isSocialMediaProviderAvailable = false;
					}else{
						isSocialMediaProviderAvailable = true;
					}
					break;
				case "amazon":
                    if (AppValues.SocialMediaNotAvailableList.Contains("AZ"))
                    {
						isSocialMediaProviderAvailable = false;
					}else{
						isSocialMediaProviderAvailable = true;
					}
					break;
				case "twitter":
                    if (AppValues.SocialMediaNotAvailableList.Contains("TW"))
                    {
						isSocialMediaProviderAvailable = false;
					}else{
						isSocialMediaProviderAvailable = true;
					}
					break;
				case "apple":
                    if (AppValues.SocialMediaNotAvailableList.Contains("AP"))
                    {
                        isSocialMediaProviderAvailable = false;
					}
					else
					{
						isSocialMediaProviderAvailable = true;
					}
					break;
			}

			return isSocialMediaProviderAvailable;
		}

		public static async Task<MediaBlackList> CheckSocialMediaAvailability(String selectedCountry = null)
		{
            return await ServiceContainer.Resolve<ISocialMedia>().GetSocialMediaBlackListedCountriesAsync(selectedCountry);
		}

        // This method Parses the Local JSON file in case of Service is not available.
        public static void GetLocalSocialPlatforms(String selectedCountry)
        {
            string smJsonString = string.Empty;
            try
            {   

                // Fallback path: reads the blocked-platform list bundled in the resources
                // assembly. Any failure is logged with the bundled JSON text and leaves the list
                // as it was.
                Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Resources"));
                Stream stream = assembly.GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.SocialMediaBlackList.json");
                StreamReader sr = new StreamReader(stream);

                smJsonString = sr.ReadToEnd();

                if (!string.IsNullOrEmpty(smJsonString))
                {
                    Utils.ParseSocialPlatforms(smJsonString, selectedCountry);
                }

            }
            catch (Exception ex)
            {
                Dictionary<string, String> metadata = new Dictionary<string, String>();
                // Logged only as context for the error report; this method never requests that
                // URL.
                metadata["URL"] = AppConstants.APP_DOMAIN + "/assets/Xamarin/SocialMediaBlackList.json";
                metadata["smJsonString"] = smJsonString;
                ExceptionHandler.Handle(ex, metadata);
            }
        }


        // This method Parses the Social Media JSON file lists unavailable social platforms
        // to unauthenticated users for the selected country code. 
        public static void ParseSocialPlatforms(string smJsonString, String selectedCountry)
        {
            if (!string.IsNullOrEmpty(smJsonString))
            {                
                dynamic jObject =  JsonUtilities.ConvertJsonToJObject(smJsonString);
                // A country missing from the JSON yields null here, which leaves the list empty
                // below, so every provider then counts as available.
                dynamic countrySpecificPlatforms = jObject["SocialMediaBlackList"][selectedCountry];

                // initialize list before adding unavailable platforms to it
                AppValues.SocialMediaNotAvailableList = new List<string>();

                /* Invoke 'LoopThroughCountrySpecificSocialPlatforms only 
                 * if the received json data is not null.
                 */
                if((countrySpecificPlatforms !=null)&&(countrySpecificPlatforms.Count >0)){
                    LoopThroughCountrySpecificSocialPlatforms(countrySpecificPlatforms);
                }
            }
        }

        /// <summary>
        /// This method loops through the list of platforms to determine the social sites
        /// to exclude/disable.
        /// </summary>
        /// <param name="countrySpecificPlatforms">Country specific platforms.</param>
        static void LoopThroughCountrySpecificSocialPlatforms(dynamic countrySpecificPlatforms)
        {
            foreach (var item in countrySpecificPlatforms)
            {
                if(AppValues.SocialMediaNotAvailableList!=null){
                    // Each entry must carry a "Name" value; the code it holds is what
                    // isLoggedinProviderAvailable looks up.
                    AppValues.SocialMediaNotAvailableList.Add(item["Name"].Value);                    
                }
            }
        }

        #endregion

        #region Error response

        /// <summary>
        /// Loads the bundled network error response and deserializes it as T. On any failure the
        /// error is logged and null is returned, so callers must handle null.
        /// </summary>
        public static WebServiceResponseExt GetConnectionErrorJsonResponse<T>() where T : WebServiceResponseExt
        {
            try
            {
                Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Resources"));
                Stream stream = assembly.GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.NetworkConnectionErrorResponse.json");
                StreamReader sr = new StreamReader(stream);
                string data = sr.ReadToEnd();
                return JsonUtilities.ConvertJsonToClass<T>(data);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        #endregion

        #region Email Address

        public static Boolean IsValidEmailAddress(this string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                Regex checkEmail = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                return checkEmail.Match(email).Success;
            }
            return false;
        }

        #endregion

        #region Format Amount Methods

        /// <summary>
        /// method to format amount to two decimal points
        /// </summary>
        /// <param name="text">string</param>
        /// <returns>string</returns>
        public static string FormatAmount(this string text)
        {
            double amount = 0;
            if (!string.IsNullOrEmpty(text))
            {
                // Parsed with the invariant culture but printed below with
                // AppValues.FormattingCulture, so "1234.5" may show as "1.234,50" in some
                // cultures. Unparsable text formats as 0.
                double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
            }            
            return FormatAmount(amount);
        }

        /// <summary>
        /// Method to format amount to two decimal points
        /// </summary>
        /// <param name="value">double</param>
        /// <returns></returns>
        public static string FormatAmount(double value)
        {
            // Math.Round defaults to banker's rounding, so 2.345 may become 2.34 rather than 2.35,
            // even though N2 alone would also round.
            double amount = Math.Round(value, 2);
            return String.Format(AppValues.FormattingCulture, "{0:N2}", amount);
        }

        #endregion

        #region  myChoice eligibility helper
        public static Boolean GetMyChoiceDCOEligibile(MyChoiceResponse mc)
        {
            // Like the WithAuth variant, a null MyChoiceEligibility gives false.
            return (mc.MyChoiceEligibility != null) && mc.MyChoiceEligibility.GetDCOEligibility();
        }

        public static Boolean GetMyChoiceDCOEligibileWithAuth(MyChoiceResponse mc)
        {
            return (mc.MyChoiceEligibility != null) && mc.MyChoiceEligibility.GetDCOEligibilityWithAuth();
        }

        /// <summary>
        /// Get surepost eligibility status
        /// </summary>
        /// <param name="mc"></param>
        /// <returns></returns>
        public static Boolean GetSurepostEligibileWithAuth(MyChoiceResponse mc, string action)
        {
            // The "UGD" check runs whenever the first test fails; a null MyChoiceEligibility
            // gives false.
            return mc != null && mc.MyChoiceEligibility != null && (IsSurePostDCOEligible(action, mc)
                                  || mc.MyChoiceEligibility.getActionEligibleForFeaturesWithAuth(action, new string[] { "UGD" }));
        }

        public static Boolean GetSurePostEligibility(MyChoiceResponse mc, string action)
        {
                return mc != null && IsSurePostDCOEligible(action, mc);
        }

        #endregion        

        #region validate number util

        public static async Task<ValidatePhoneNumberResponseExt> GetValidatePhoneNumberResponseExt(string phone, string country)
        {
            PhoneNumberValidationStruct postStruct = new PhoneNumberValidationStruct();
            postStruct.country = country;
            postStruct.phoneNumber = phone;

            return await LoginHandler.ValidatePhoneNumber(postStruct);
        }

        #endregion 

        #region  Address Format Handler

        public static String FormatAddress(MCEProfileAddressType address, Boolean showCountry = true)
        {
            var allAddressLines = new List<string>();
            var addressString = new StringBuilder();
            if (address != null)
            {
                // Throws if a non-null address has a null LocationInfo.
                allAddressLines = address.LocationInfo.FormatAddress(true, true);
            }
            
            if(allAddressLines != null)
            {
                int multipleLines = 1;
                foreach(String entryLine in allAddressLines)
                {
                    // Lines are joined with "\n" and no trailing newline, e.g. ["1 Main St",
                    // "Town"] gives "1 Main St\nTown". The showCountry argument is not read.
                    addressString.Append(multipleLines > 1 ? '\n' + entryLine : entryLine );
                    multipleLines++;
                }
            }
            return addressString.ToString();
        }
        #endregion  

        #region Get MyChoice Premium Features
        /// <summary>
        /// Get MyChoice Premium Features
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public static String GetMyChoicePremiumFeatures(string countryCode = null)
        {
            // Starting from NEWLINE makes the emptiness check always true, so every bullet gets a
            // preceding NEWLINE and the text opens with two NEWLINEs. The countryCode argument is
            // not read.
            String myChoicePremiumFeatures = AppConstants.NEWLINE;
            var culture = AppValues.TranslationCulture;
            var premiumFeatures = ResourceReader.GetArrays("myc_premium_features", culture);
            foreach (var features in premiumFeatures)
            {
                if (!String.IsNullOrEmpty(myChoicePremiumFeatures))
                    myChoicePremiumFeatures += AppConstants.NEWLINE;
                myChoicePremiumFeatures += "• " + features.ToString();
            }
            return myChoicePremiumFeatures + AppConstants.NEWLINE + AppConstants.NEWLINE;
        }

        #endregion

        #region checkStatffedLocation

        public static Boolean isStaffedLocation(string leaveAtSelected)
        {
            bool isStaffed = false;
            if (!string.IsNullOrEmpty(leaveAtSelected))
            {
                // Only these exact codes count as staffed; the comparison is case-sensitive.
                if (string.Equals(leaveAtSelected, "ZG") ||
                        string.Equals(leaveAtSelected, "M9") ||
                        string.Equals(leaveAtSelected, "M6") ||
                        string.Equals(leaveAtSelected, "M4") ||
                        string.Equals(leaveAtSelected, "ZH"))
                {
                    isStaffed = true;
                }
            }
            return isStaffed;
        }

        #endregion

        #region Background Utils

		/// <summary>
		/// Returns a task that completes once f has finished on the main thread. The task is
		/// created unstarted and started from inside the callback.
		/// </summary>
		public static Task BeginAwaitableInvokeOnMainThread(Func<Task> f)
        {
            var task = new Task(() => { });
            MainThread.Invoke(async () =>
            {
                // task.Start runs even if f throws, so the returned task always completes.
                try
                {
                    await f().ConfigureAwait(false);
                }
                finally
                {
                    task.Start();
                }
            });
            return task;
        }

        #endregion

        #region Social Media
        /// <summary>
        /// Generates the social media hello text.
        /// </summary>
        /// <returns>The social media hello text.</returns>
        /// <param name="profile">Profile.</param>
        public static String GetSocialHelloText(SocialLoginProfile profile, bool onlyUseFirstName = false){
			
			string helloTextToReturn = AppStringResources.hello_text;
			string fullName = "";
			// With onlyUseFirstName but no first name, the full first-and-last-name branch is used
			// instead.
			if (onlyUseFirstName && !string.IsNullOrEmpty(profile.firstName))
            {
				fullName += !string.IsNullOrEmpty(profile.firstName) ? profile.firstName : "";
			}else if (!string.IsNullOrEmpty(profile.firstName) || !string.IsNullOrEmpty(profile.lastName))
            {
				fullName += !string.IsNullOrEmpty(profile.firstName) ? profile.firstName + " " : "";
				fullName += !string.IsNullOrEmpty(profile.lastName) ? profile.lastName : "";
			}
			fullName = fullName.Trim();
			if(String.IsNullOrEmpty(fullName)){
				// With no usable name the result is just the hello text plus "!", e.g. "Hello!"
				// instead of "Hello !".
				return helloTextToReturn + "!";
			}
			return helloTextToReturn + " " + fullName + "!";
		}

		#endregion 

        #region Sort list method

        /// <summary>
        /// Returns null for a null input and keeps the source order; no sorting is done here
        /// despite the region name.
        /// </summary>
        public static List<PickerItem> ConvertToPickerList(List<KeyValuePair<string, string>> listMap)
        {
            List<PickerItem> pickerList = null;
            if(listMap != null){
                pickerList = new List<PickerItem>();
                foreach(KeyValuePair<string,string> item in listMap){
                    PickerItem pickerItem = new PickerItem();
                    pickerItem.Description = item.Value;
                    pickerItem.UniqueID = item.Key;
                    pickerList.Add(pickerItem);                
                }
            }
            return pickerList;
        }
        #endregion


        #region Validate user input

        /// <summary>
        /// Validates the input.
        /// </summary>
        /// <returns>The input.</returns>
        /// <param name="input">Input.</param>
        public static string HasUnsupportedLatin1Chars(String input, out Boolean unsupportedLatin1Found)
        {
            unsupportedLatin1Found = false;
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            // Flags any non-ASCII character and also the ASCII characters space, ", %, &, \, :, ;,
            // < and >. The input is returned unchanged; only the out flag reports the result.
            List<string> regexExpressions = new List<string>();
            regexExpressions.Add("[^\\u0000-\\u007F]+");
            regexExpressions.Add("[\\u0020]+");
            regexExpressions.Add("[\\u0022]+");
            regexExpressions.Add("[\\u0025]+");
            regexExpressions.Add("[\\u0026]+");
            regexExpressions.Add("[\\u005C]+");
            regexExpressions.Add("[\\u003A]+");
            regexExpressions.Add("[\\u003B]+");
            regexExpressions.Add("[\\u003C]+");
            regexExpressions.Add("[\\u003E]+");

            var bytes = Encoding.UTF8.GetBytes(input);
            var utfEncodedString = Encoding.UTF8.GetString(bytes, 0, bytes.Length);

            foreach (string expression in regexExpressions)
            {
                if (Regex.IsMatch(utfEncodedString, expression))
                {
                    unsupportedLatin1Found = true;
                    break;
                }
            }

            return input;
        }
        #endregion 

        #region return or space method

        public static string EmptyString(this String value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                return value;
            }
            return String.Empty;
        }

        /// <summary>
        /// Split string by space
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string[] SplitBySpace(String value)
        {
            string[] values = null;
            if (!String.IsNullOrEmpty(value))
            {
                values = value.Split(' ');
            }
            return values;
        }

        #endregion

        #region ES_US_Locale param collector method

        public static bool IsES_USLocale()
        {
            // Compares against the underscore form "es_US" of the locale's string value.
            return AppValues.SelectedLocale?.ToString().Trim() == "es_US";
        }

        #endregion

        #region Package UserName Method

        public static string GetOriginalNameForPackage(TrackingDetailsForm trackForm){
            if (!string.IsNullOrEmpty(trackForm?.ShipToAddress?.ShipperName))
            {
                return trackForm.ShipToAddress.ShipperName;
            }
            else if (!string.IsNullOrEmpty(trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo?.Name))
            {
                return trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name;
            }

            return null;
        }

        #endregion

        #region ConvertTime

        /// <summary>
        /// Formats the delivery window based on locale's culture preferences
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static string FormatDeliveryWindowBasedOnLocale(string startTime, string endTime)
        {
            var converter = new TimeConverter();
            // A null conversion result becomes an empty string, e.g. " - 5:00 PM" when only the
            // start time fails.
            return converter.Convert(startTime, null, null, null)?.ToString() + " - "
                    + converter.Convert(endTime, null, null, null)?.ToString();
        }

        #endregion

        #region ConvertTime

        public static string FormatEstimatedDeliveryDate(this string estimatedDate)
        {
            string estDeliveryDate = null;
            try
            {
                DateTime value = new DateTime();
                // "99990101" means no estimated date, so null is returned for it as for null or
                // empty input.
                if (!string.IsNullOrEmpty(estimatedDate) && !estimatedDate.Equals("99990101"))
                {
                    // The TryParse result is ignored: unparsable input leaves DateTime.MinValue,
                    // which is still formatted and returned as a date.
                    DateTime.TryParseExact(estimatedDate, "yyyyMMdd", AppValues.FormattingCulture, System.Globalization.DateTimeStyles.None, out value);
                    estDeliveryDate = value.ToString("D", AppValues.TranslationCulture);
                }                
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }
            return estDeliveryDate;
        }

        #endregion

        #region DoesLanguageIncludeSpaceBeforeStar
        public static Boolean DoesLanguageIncludeSpaceBeforeStar()
        {
            // Throws if SelectedLocale is null.
            return (AppValues.SelectedLocale.Language.Equals("ru"));
        }
        #endregion

        #region DoesLanguageIncludeSpaceBeforeColon
        public static Boolean DoesLanguageIncludeSpaceBeforeColon()
        {
            return (AppValues.SelectedLocale.Language.Equals("fr")
                || AppValues.SelectedLocale.Language.Equals("zh")
                );
        }
        #endregion

        #region CheckAnchorInUrl

        public static bool UrlHasAnchor(String url)
        {
            return url.Contains("#");
        }

        public static bool IsBlankUrl(String url)
        {
            // ToLower uses the current culture; this method and UrlHasAnchor throw on a null url.
            return url.ToLower().Contains("about:blank");
        }
        #endregion

        #region Session Cookie

        /// <summary>
        /// Checks the cookie manager and determines if there is a valid session
        /// cookie present.
        /// </summary>
        /// <returns>
        /// <c>true</c>, if session cookie present,
        /// <c>false</c> otherwise.
        /// </returns>
        public static async Task<bool> IsSessionCookiePresent()
		{
            // Only checks that a cookie with the session name exists for the app domain; its
            // expiry and value are not examined.
            var cookie = (await CookieManagementService.ViewCookies(AppConstants.APP_DOMAIN))?.Find(obj => obj.Name.Equals(AppConstants.SESSION_COOKIE));

			if (cookie == null)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		#endregion

        #region GetShipmentReleaseText

        /// <summary>
        /// Returns the shipment release text based on the EN that is returned on Track API call.
        /// </summary>
        /// <returns>The shipment release text.</returns>
        /// <param name="enrollmentCountry">Enrollment country.</param>
        /// <param name="myChcResp">My chc resp.</param>
        public static string GetShipmentReleaseText(string enrollmentCountry, MyChoiceResponse myChcResp = null)
        {
            List<String> items = new List<string>();

            // Handle the EDN Use Case
            if (myChcResp != null && ((myChcResp.MyChoiceEligibility != null && myChcResp.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "CREATE")) ||
                                     (myChcResp.MyChoiceEligibility != null && myChcResp.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "MODIFY"))))
            {
                items.Add(AppStringResources.authRelease_EDN + " " + AppStringResources.authRelease_oneAttemptNoSignature);
            }
            else
            {
                items.Add(AppStringResources.authRelease_noEDN + " " + AppStringResources.authRelease_oneAttemptNoSignature);
            }

            // Handle the EN Use Case
            if (enrollmentCountry != null && enrollmentCountry.Equals("IT"))
            {
                // Third Party Company
                items.Add(AppStringResources.authRelease_proofDamageThirdParty);
                items.Add(AppStringResources.authRelease_exceptionsToHonoring);
            }
            else if (enrollmentCountry != null && enrollmentCountry.Equals("PL"))
            {
                // Poland
                items.Add(AppStringResources.authRelease_proofDamage);
                items.Add(AppStringResources.authRelease_exceptionsToHonoring);
                items.Add(AppStringResources.authRelease_noSafetyPostRelease);
            }
            else if (enrollmentCountry != null && enrollmentCountry.Equals("DE"))
            {
                // Germany
                items.Add(AppStringResources.authRelease_damage);
                items.Add(AppStringResources.authRelease_exceptionsToHonoringWithNotice);
            }
            else
            {
                items.Add(AppStringResources.authRelease_proofDamage);
                items.Add(AppStringResources.authRelease_exceptionsToHonoring);
            }

            // Each paragraph is separated by two NEWLINEs.
            return InsertLineBetweenItems(items);
        }

        public static string InsertLineBetweenItems(List<string> items)
        {
            string retVal = "";

            foreach(var entry in items){
                retVal += entry;
                // The separator is skipped for any entry whose text equals the last one, not only
                // the last position, so a repeated paragraph earlier in the list is joined without
                // a break.
                if(!entry.Equals(items[items.Count - 1])){
                    retVal += AppConstants.NEWLINE + AppConstants.NEWLINE;
                }
            }
            return retVal;
        }

        #endregion

        #region GetMaskedUserId

        public static string GetMaskedUserId(string userID)
        {
            var maskedUserIDString = userID;

            // IDs of three characters or fewer are returned unmasked. Longer IDs keep the first
            // four characters, e.g. "abcdefg" becomes "abcd***"; a four-character ID is returned
            // with nothing masked.
            if (userID?.Length > 3)
            {
                maskedUserIDString = userID?.Substring(0, 4) + new String('*', userID.Length - 4);
            }
            return maskedUserIDString;
        }
        #endregion

        #region Get Country code from Track response
        /// <summary>
        /// Gets the package country code from the track response object
        /// </summary>
        public static string GetPackageCountryCode(TrackingDetailsForm trackForm)
        {
            if (trackForm != null)
            {
                // The country code is taken from a different source in each flow: the enrollment
                // contact address for MyChoice, the ship-to address for DCR.
                if (!trackForm.IsDCRFlow)
                {
                    return trackForm.MyChoiceResponse?.EnrollmentOptions?.ContactAddress?.CountryCode;
                }
                else
                {
                    return trackForm.ShipToAddressType?.CountryCode;
                }
            }
            return null;
        }
		#endregion

        #region Format Url to https

        /// <summary>
        /// Format Url to https
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string FormatToSecureUrl(this string url)
        {
            string url_ = url;
            if (!string.IsNullOrEmpty(url_))
            {
                // Replaces every "http:" occurrence, including any inside query text, and is
                // case-sensitive, so "HTTP:" is kept.
                url_ = url_.Replace("http:", "https:");
            }
            return url_;
        }

		#endregion

		#region Tracking data method after DC submission

		/// <summary>
		/// Method to setup data to be sent to Tracking page via Intent after a DC submission
		/// </summary>
		/// <param name="DC_Option">Type of DC option submission we received</param>
		/// <param name="trackRequestInfo">Tracking Info we had before</param>
		/// <returns></returns>
		public static Dictionary<string, object> SetupTrackingDataAfterDCSubmission(string DC_Option, TrackRequestInfo trackRequestInfo)
		{
			// These keys must match the ones the tracking page reads; DC_SUBMIT_SUCCESSFUL_KEY is
			// always true here.
			Dictionary<string, object> trackingDict = new Dictionary<string, object>{
				{ "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
				{ "DC_TEXT_CHANGE_KEY", DC_Option },
				{ "DC_SUBMIT_SUCCESSFUL_KEY", true }
			};
			return trackingDict;
		}

		#endregion

		#region Get Track Details - Mychoice

		/// <summary>
		/// Gets the tracking details form async.
		/// </summary>
		/// <returns>The tracking details form async.</returns>
		/// <param name="trackingKey">Tracking key.</param>
		/// <param name="_trackingDetailsService">Tracking details service.</param>
		/// <param name="locale">Locale.</param>
		public static async Task<TrackingDetailsForm> GetTrackingDetailsFormAsync(string trackingKey, ITrackingDetailsService _trackingDetailsService, Locale locale, bool hasMyChoice)
        {
            // The MyChoice path uses AppValues.SelectedLocale and ignores the locale argument;
            // only the session path passes it on.
            TrackResponseExt loggedinTrackResponse = hasMyChoice ? await _trackingDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(trackingKey, AppValues.SelectedLocale) 
                                                                : await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, locale);
            if (loggedinTrackResponse != null && !loggedinTrackResponse.HasError)
            {
                // A response that is null or has an error gives null.
                return loggedinTrackResponse.TrackResponse.ToTrackingResult(true, false);
            }

            return null;
        }
        #endregion

        #region Widget Data

        /// <summary>
        /// Getting widget information for intent object
        /// </summary>
        /// <param name="url">Widget Information Url</param>
        /// <returns>Attaches LatLng object and CTA for Application launch via Widget Centers</returns>
        public static IntentInformation GetWidgetInformation(string url)
        {
            IntentInformation intentInformation = new IntentInformation();
            try
            {
                // Assumes lat is the first and lng the second query parameter; other orders, or a
                // URL whose path merely contains "lat" and "lng", can throw or misparse.
                if (!string.IsNullOrEmpty(url) && (url.Contains("lat") && url.Contains("lng")))
                {
                    LatLng userlocation;
                    var urlSplitString = url.Split('?');

                    var splitString = urlSplitString[1].Split('&');
                    var lat = splitString[0].Split('=');
                    var lng = splitString[1].Split('=');
                    double pareseDouble;
                    // Parsed with the current culture; a failed parse leaves 0, so a bad value
                    // becomes coordinate 0.
                    Double.TryParse(lat[1], out pareseDouble);
                    var latitude = pareseDouble;
                    Double.TryParse(lng[1], out pareseDouble);
                    var longitude = pareseDouble;
                    userlocation = new LatLng(latitude, longitude);
                    // The call to action is the same in both branches; only the location differs.
                    // On an exception the returned object keeps default values.
                    intentInformation.CallToAction = CallToAction.AccessPointsNearMe;
                    intentInformation.widgetLocation = userlocation;
                }
                else
                {
                    intentInformation.CallToAction = CallToAction.AccessPointsNearMe;
                    intentInformation.widgetLocation = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            return intentInformation;
        }
        #endregion

        #region CheckMyChoiceWatchListAvailable

        /// <summary>
        /// Helper method to check if package matches the options in watch list
        /// </summary>
        /// <returns>Returns "true" if the package matches the options in watch list also release personalization/DC option is avilable</returns>
        /// <returns>Returns "false" if the package is not matching the option in watch list]</returns>
        /// <param name="subCategoriesList">Has the list of SubCategories for the respective match code</param>
        public static Boolean IsPackageMatchingEmailOptionsAvailable(List<SubCategoryType> subCategoriesList)
        {
            Boolean isMyChoiceWatchListAvailable = false;

            if (subCategoriesList != null && subCategoriesList.Count >= 1)
            {
                isMyChoiceWatchListAvailable = subCategoriesList.Any(x => x.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ENROLLMENT_BY_EMAIL);
            }

            return isMyChoiceWatchListAvailable;
        }

        /// <summary>
        /// Helper method to check if package matches the options in watch list
        /// </summary>
        /// <returns>Returns "true" if the package matches the options in watch list also release personalization/DC option is avilable</returns>
        /// <returns>Returns "false" if the package is not matching the option in watch list</returns>
        /// <param name="subCategoriesList">Has the list of SubCategories for the respective match code</param>
        public static Boolean IsPackageMatchingPhoneOptionsAvailable(List<SubCategoryType> subCategoriesList)
        {
            Boolean isMyChoiceWatchListAvailable = false;

            if (subCategoriesList != null && subCategoriesList.Count >= 1)
            {
                isMyChoiceWatchListAvailable = subCategoriesList.Any(x => x.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ENROLLMENT_BY_PHONE);
            }

            return isMyChoiceWatchListAvailable;
        }

        /// <summary>
        /// Helper method to check if package matches the options in watch list
        /// </summary>
        /// <returns>Returns "true" if the package matches the options in watch list also release personalization/DC option is avilable</returns>
        /// <returns>Returns "false" if the package is not matching the option in watch list</returns>
        /// <param name="subCategoriesList">Has the list of SubCategories for the respective match code</param>
        public static Boolean IsPackageMatchingOptionsAvailable(List<SubCategoryType> subCategoriesList)
        {
            // True when either the phone or the email enrollment subcategory is present.
            if (!IsPackageMatchingPhoneOptionsAvailable(subCategoriesList) && !IsPackageMatchingEmailOptionsAvailable(subCategoriesList))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region GetAppRedirectURLForWidget
        /// <summary>
        /// Helper Method to Get Redirection URL for DALSALOR Mobile App
        /// </summary>
        /// <returns></returns>
        public static string GetAppRedirectURLForWidget(LatLng userlocation)
        {
            string urlString;
            if (userlocation != null)
            {
                // Coordinates are formatted with the current culture by string.Format.
                string urlParametersString = string.Format(AppConstants.DORDADOR_APP_URL_PARAMS_WIDGET, userlocation.Latitude, userlocation.Longitude);
                urlString = AppConstants.DORDADOR_APP_BASE_URL_WIDGET + "DALSALOR_WIDGET" + urlParametersString;
            }
            else
            {
                urlString = AppConstants.DORDADOR_APP_BASE_URL_WIDGET + "DALSALOR_WIDGET";
            }
            return urlString;
        }

        #endregion GetAppRedirectURLForWidget

        #region IsUserCountryUSOrPR
        /// <summary>
        /// Helper method to check whether the user currently selected country is 'United States' or 'Puerto Rico'
        /// </summary>
        /// <returns></returns>
        public static bool IsUserCountryUSOrPR()
        {
            return (AppValues.SelectedLocale.Country == "US" ||
                    AppValues.SelectedLocale.Country == "PR");
        }
        #endregion IsUserCountryUSOrPR

        #region GetPreferredDALSALORLocationText
        /// <summary>
        /// Helper method to get Preferred DALSALOR Location text
        /// </summary>
        /// <returns></returns>
        public static string GetPreferredDALSALORLocationText()
        {
            string preferredDALSALORLocationText;
            if (IsUserCountryUSOrPR())
            {
                preferredDALSALORLocationText = AppStringResources.selectPreferredDalsalorAccessPointLocation_USPR;
            }
            else
            {
                preferredDALSALORLocationText = AppStringResources.selectPreferredDalsalorAccessPointLocation ;
            }
            return preferredDALSALORLocationText;
        }
        #endregion GetPreferredDALSALORLocationText

        #region GetUapSelectListHeaderText
        /// <summary>
        /// Helper method to get Headertext for the select location page
        /// </summary>
        /// <returns></returns>
        /// <param name="accessPointType">Access point for which the location is In-Process</param>
        public static string GetUapSelectListHeaderText(AccessPointSelectionType selectionType, AccessPointType accessPointType)
        {
            string headertext = "";
            // Store selection is checked before the access point type, so for DALSALOR_STORE the
            // type is ignored. Other combinations return an empty string.
            if (selectionType == AccessPointSelectionType.DALSALOR_STORE && IsUserCountryUSOrPR()) {

                headertext = AppStringResources.select_a_dalsalor_access_point;
            }
            else if (selectionType == AccessPointSelectionType.DALSALOR_STORE) {

                headertext = AppStringResources.select_a_dalsalor_location;
            }
            else if (accessPointType == AccessPointType.PREFERRED)
            {
                headertext = GetPreferredDALSALORLocationText();
            }
            else if (accessPointType == AccessPointType.ALTERNATE)
            {
                headertext = GetAlternateDALSALORLocationText();
            }
            return headertext;
        }
        #endregion GetSelectListHeaderText

        #region GetAlternateDALSALORLocationText
        /// <summary>
        /// Helper method to get Alternate DALSALOR Location text
        /// </summary>
        /// <returns></returns>
        public static string GetAlternateDALSALORLocationText()
        {
            string alternateDALSALORLocationText;
            if (IsUserCountryUSOrPR())
            {
                alternateDALSALORLocationText = AppStringResources.selectAlternateDalsalorAccessPointLocation_USPR;
            }
            else
            {
                alternateDALSALORLocationText = AppStringResources.selectAlternateDalsalorAccessPointLocation;
            }
            return alternateDALSALORLocationText;
        }
        #endregion GetAlternateDALSALORLocationText

        #region GetAlternateDALSALORLocationCancelText
        /// <summary>
        /// Helper method to get  text mentioning cancellation or successful entry of location
        /// </summary>
        /// <returns></returns>
        public static string GetAlternateDALSALORLocationCancelText()
        {
            string cancel_or_enter_location_text;
            if (IsUserCountryUSOrPR())
            {
                cancel_or_enter_location_text = AppStringResources.cancel_alt_location_selection_desc_uspr;
            }
            else
            {
                cancel_or_enter_location_text = AppStringResources.cancel_alt_location_selection_desc;
            }
            return cancel_or_enter_location_text;
        }
        #endregion GetAlternateDALSALORLocationText


        #region Accessibility Utility methods

        /// <summary>
		/// Changes the text for required fields to be something that is accessible for pvoice over users. 
		/// It mentions the word "required" with a white space before the '*' character
		/// </summary>
		/// <returns>Modified label text</returns>
		/// <param name="text">Original text to be modified</param>
        /// <param name="IsInAccessibilityMode">Value indicating whether the device is in accessibility mode or not.
        /// Changes are performed only if this value is set to 'true'</param>
        public static string ChangeRequiredTextForVoiceOver(this string text, Boolean IsInAccessibilityMode)
		{
            // Null and empty both give an empty string.
            if (text == null || text == "")
            {
                return "";
            }

			if (IsInAccessibilityMode)
			{
					// Each "*" becomes "  (required) *"-style text in the current language, with
					// extra spaces before the star for languages flagged by
					// DoesLanguageIncludeSpaceBeforeStar.
					return Regex.Replace(text, "[*]", $"  ({AppStringResources.required_field})" + (Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*"));
			}
			else
			{
				return text;
			}
		}

        /// <summary>
        /// GetModifiedStringForWhiteSpace
        /// </summary>
        /// <param name="unaccessibleString"></param>
        /// <returns></returns>
        public static string GetScreenReaderUsableString(string unaccessibleString)
        {
            if (String.IsNullOrWhiteSpace(unaccessibleString))
            {
                return String.Empty;
            }
            // Spaces out each character so screen readers read them one by one, e.g. "AB12"
            // becomes "A B 1 2".
            char[] inputCharacters = unaccessibleString.Trim().ToCharArray();
            StringBuilder screenReaderUsableString = new StringBuilder();
            foreach(var character in inputCharacters){
                screenReaderUsableString.Append(character.ToString() + " ");
            }
            return screenReaderUsableString.ToString().Trim();
        }
        #endregion

        #region GetShipperNameFromAddress

        /// <summary>
        /// GetShipperNameFromAddress
        /// </summary>
        public static string GetShipperNameFromAddressForMychoiceAccount(MyChoiceResponse mcResponse, ShipmentAddress address)
        {
            // The shipper name from eligibility takes priority; the address company name is used
            // only when that is null or empty.
            string shipperName = mcResponse?.PackageEligibility?.ShipperName;
            if (String.IsNullOrEmpty(shipperName))
            {
                shipperName = address?.CompanyName;
            }

            return !String.IsNullOrEmpty(shipperName) ? shipperName : string.Empty;
        }


        #endregion

    }
}
