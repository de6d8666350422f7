namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    using DALSALOR.TelleTra.PCL.Resources.Enumerations;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Resources.Models;
    using DALSALOR.TelleTra.PCL.Resources.Readers;
    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
    using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
    using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
    using DALSALOR.TelleTra.PCL.Services.Services;

    using Constants = DALSALOR.TelleTra.PCL.Resources.Constants;
    using Locale = DALSALOR.TelleTra.PCL.Services.Models.Common.Locale;

    /// <summary>
    /// Locale Utils
    /// </summary>
    public static class LocaleUtils
    {
        /// <summary>
        /// Gets the country elements.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        /// <param name="element">The element.</param>
        /// <returns>based on the element passed.</returns>
        public static string getCountryFormatElement(string countryCode, string element)
        {
            var value = "";
            // The XML is reloaded from the embedded resource on every call; nothing is cached
            // between calls.
            XDocument xmldoc = XDocument.Load(Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Resources")).GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.CountryInfoData.xml"));

            try
            {
                // Text from every item whose code matches is concatenated, so a duplicated country
                // entry yields both values joined together.
                foreach (var formats in from item in xmldoc.Descendants("item") where item.Attribute("code").Value == countryCode select item.Element(element).Value)
                {
                    value += formats;
                }

                // An unknown country or an empty element falls back to the US entry; a blank US
                // value is returned as it is.
                if (string.IsNullOrWhiteSpace(value) && countryCode != "US")
                {
                    value = getCountryFormatElement("US", element);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an item without a code attribute or without the requested
                // element, is logged and the method returns whatever text it had built so far.
                string logMessage = string.Format("Error retrieving element from XML", new object[] { });
                Logger.Error(logMessage);
                ExceptionHandler.Handle(ex, "getCountryFormatElement", 59);
            }

            return value;
        }       

        /// <summary>
        /// Gets the country format element starts with.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        /// <param name="element">The element.</param>
        /// <returns>based on the element passed</returns>
        public static IEnumerable<XElement> getCountryFormatElementStartsWith(string countryCode, string element)
        {
            // The query is enumerated here to check for matches, so a failure in it surfaces at
            // this point.
            IEnumerable<XElement> lstCountryInfoList = XDocument
                 .Load(Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Resources")).GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE)).Descendants("item")
                 .Where(item => item.Attribute("code").Value == countryCode)
                 .Descendants().Where(x => x.Name.LocalName.StartsWith(element));
            // An unknown country or no matching element falls back to the US entry.
            if (!lstCountryInfoList.Any() && countryCode != "US")
            {
                lstCountryInfoList = getCountryFormatElementStartsWith("US", element);
            }

            return lstCountryInfoList;
        }

        /// <summary>
        /// Gets the locale language.
        /// </summary>
        /// <param name="localeLanguage">The locale language.</param>
        /// <returns>based on the arguments passwd</returns>
        public static string GetLocaleLanguage(string localeLanguage)
        {
            // Maps the Android Hebrew code to the app's Hebrew code and "nb" to "no"; any other
            // language is returned unchanged.
            if (localeLanguage.ToLower().Equals(Constants.AppConstants.ANDROID_HEBREW_CODE))
            {
                localeLanguage = Constants.AppConstants.DALSALOR_HEBREW_CODE;
            }
            else if (localeLanguage.ToLower().Equals("nb"))
            {
                localeLanguage = "no";
            }

            return localeLanguage;
        }

        /// <summary>
        /// Gets the culture for norway israel english.
        /// </summary>
        /// <param name="localeLanguage"></param>
        /// <param name="_createEnglish"></param>
        /// <returns></returns>
        public static CultureInfo GetCultureForNorwayIsraelEnglish(string localeLanguage, bool _createEnglish = true)
        {
            // Returns null for any language other than Hebrew, "no" or English, and also for
            // English when _createEnglish is false.
            CultureInfo culture = null;
            if (localeLanguage.ToLower().Equals(AppConstants.ANDROID_HEBREW_CODE))
            {
                culture = new CultureInfo(string.Format("{0}-{1}", AppConstants.DALSALOR_HEBREW_CODE, AppConstants.ISRAEL_COUNTRY_CODE));
            }
            else if (localeLanguage.ToLower().Equals("no"))
            {
                // The "no" code is mapped back to "nb" here because the culture is built with "nb"
                // and the Norway country code.
                culture = new CultureInfo(string.Format("{0}-{1}", "nb", AppConstants.NORWAY_COUNTRY_CODE));
            }
            else if (localeLanguage.ToLower().Equals(AppConstants.ANDROID_ENGLISH_LANGUAGE_CODE) && _createEnglish)
            {
                culture = new CultureInfo(string.Format("{0}-{1}", AppConstants.ANDROID_ENGLISH_LANGUAGE_CODE, "GB"));
            }

            return culture;
        }

        #region appvalues in LocalStore
        /// <summary>
        /// Current device culture.
        /// </summary>
        public static CultureInfo CurrentDeviceCulture;

        /// <summary>
        /// Device Culture
        /// </summary>
        public static CultureInfo DeviceCulture
        {
            // Each read re-runs SetupCultureInformation, which resets the thread and resource
            // cultures as a side effect.
            get
            {
                var locale = LocaleService.DeviceLocale;
                SetupCultureInformation(locale.Country, locale.Language);
                return CurrentDeviceCulture;
            }
        }

        public static Locale CurrentDeviceLocale = null;

        /// <summary>
        /// Gets the device locale.
        /// </summary>
        /// <returns>based on the arguments</returns>
        public static Locale GetDeviceLocale()
        {
            // The DeviceCulture getter is read only for its side effect of filling
            // CurrentDeviceLocale, so the local variable is never used.
            if (CurrentDeviceLocale == null)
            {
                CultureInfo culture = DeviceCulture;
            }

            return CurrentDeviceLocale;
        }

        /// <summary>
        /// Is US Locale
        /// </summary>
        /// <returns></returns>
        public static bool IsUSLocale()
        {
            if (AppValues.SelectedLocale.Country.Equals(AppConstants.US_COUNTRY_CODE))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the web domain.
        /// </summary>
        /// <param name="selectedLocale">The selected locale.</param>
        /// <returns></returns>
        public static string GetWebDomain(this Locale selectedLocale)
        {
            // Only the exact locale string "es_US" selects the Spanish domain; a null locale is
            // treated as non-Spanish.
            bool isSpanish = selectedLocale?.ToString()?.Trim() == "es_US".Trim();
            if (AppValues.StartMode == AppStartMode.Autopilot)
            {
                return isSpanish ? AppConstants.APP_WEB_DOMAIN_ES_US : "https://muat.portal.example";
            }
            else
            {
                return isSpanish ? AppConstants.APP_WEB_DOMAIN_ES_US : AppConstants.APP_WEB_DOMAIN;
            }
        }

        /// <summary>
        /// Setup of language information depending on the country and language code
        /// </summary>
        /// <param name="countryCode">Country code passed</param>
        /// <param name="languageCode">Language code passed</param>
        public static void SetupCultureInformation(string countryCode, string languageCode)
        {
            // 1. Get the language and culture list from resources and compare if it matches the country code and the language code
            // 2. Add the counter code to the language code and load that the culture to the locale.
            //  a. Checking if the country code matches is very important as for a given language we can have multiple culture codes.         
            // 3. Refer to global AppValues if needed to override any of the setting.
            CountryInfo countryInfo = ResourceReader.GetCountryInfo(countryCode);
            // A country missing from the resources, or one without any languages, falls back to
            // English (GB) defaults.
            if (countryInfo == null)
            {
                SetupDefaultValues();
            }
            else
            {
                List<string> supportedLanguages = GetSupportedLangugaesList(countryInfo);
                if (supportedLanguages != null && supportedLanguages.Count > 0)
                {
                    // iterate over the supported languages to get the matching culture
                    if (supportedLanguages.Contains(languageCode))
                    {
                        // loop and check for the culture code
                        foreach (string localelang in countryInfo.LanguagesAndCultureInfo)
                        {
                            // Each entry is split on the tilde delimiter into language,
                            // translation culture and formatting culture, for example
                            // "fr~fr-CA~fr-CA" giving indexes 0, 1 and 2.
                            string[] arrLang = localelang.Split(TelleTraConstants.TILDE_DELIMITER);
                            // Every matching entry is applied, so if a language is listed twice
                            // the last entry wins.
                            if (arrLang[0] == languageCode)
                            {
                                CurrentDeviceLocale = new Locale(GetLocaleLanguage(languageCode), countryCode);
                                CurrentDeviceCulture = new CultureInfo(string.Format(arrLang[1]));
                                AppValues.TranslationCulture = new CultureInfo(string.Format(arrLang[1]));
                                AppValues.FormattingCulture = new CultureInfo(string.Format(arrLang[2]));
                                AppValues.SelectedLocale = CurrentDeviceLocale;
                                SetupValues();
                            }
                        }
                    }
                    else
                    {
                        foreach (string localelang in countryInfo.LanguagesAndCultureInfo)
                        {
                            string[] arrLang = localelang.Split(TelleTraConstants.TILDE_DELIMITER);
                            if (arrLang[0] == "en")
                            {
                                CurrentDeviceLocale = new Locale(AppConstants.ANDROID_ENGLISH_LANGUAGE_CODE, countryCode);
                                CurrentDeviceCulture = new CultureInfo(string.Format(arrLang[1]));
                                AppValues.TranslationCulture = new CultureInfo(string.Format(arrLang[1]));
                                AppValues.FormattingCulture = new CultureInfo(string.Format(arrLang[2]));
                                AppValues.SelectedLocale = CurrentDeviceLocale;
                                SetupValues();
                            }
                        }
                    }
                }
                else
                {
                    SetupDefaultValues();
                }
            }

            // set up defaults if no culture was found
            if (CurrentDeviceCulture == null)
            {
                SetupDefaultValues();
            }
        }

        /// <summary>
        /// Setups the default values.
        /// </summary>
        public static void SetupDefaultValues()
        {
            // for UK Eng - this could be a result of unsupported culture between translation content country and the device setting.
            CurrentDeviceCulture = new CultureInfo(string.Format("{0}-{1}", AppConstants.ANDROID_ENGLISH_LANGUAGE_CODE, "GB"));
            CurrentDeviceLocale = new Locale(AppConstants.ANDROID_ENGLISH_LANGUAGE_CODE, "GB");
            AppValues.SelectedLocale = CurrentDeviceLocale;
            AppValues.TranslationCulture = CurrentDeviceCulture;
            AppValues.FormattingCulture = CurrentDeviceCulture;
            SetupValues();
        }

        /// <summary>
        /// Settingup values for UI. 
        /// </summary>
        public static void SetupValues()
        {
            // Resource cultures follow the translation culture, while thread defaults follow the
            // formatting culture.
            AppStringResources.Culture = AppValues.TranslationCulture;
            ErrorStringResources.Culture = AppValues.TranslationCulture;

            try
            {
                CultureInfo.DefaultThreadCurrentCulture = AppValues.FormattingCulture;
                CultureInfo.DefaultThreadCurrentUICulture = AppValues.FormattingCulture;

                // Thailand and Indonesia take their date and number formats from the translation
                // culture rather than the formatting culture.
                if (AppValues.SelectedLocale.Country.ToUpper() == AppConstants.THAILAND_COUNTRY_CODE ||
                    AppValues.SelectedLocale.Country.ToUpper() == AppConstants.INDONESIA_COUNTRY_CODE)
                {
                    // Assigning to CurrentCulture's format objects throws if that culture is
                    // read-only; the catch below only logs the error.
                    CultureInfo.CurrentCulture.DateTimeFormat = AppValues.TranslationCulture.DateTimeFormat;
                    CultureInfo.CurrentCulture.NumberFormat = AppValues.TranslationCulture.NumberFormat;
                }
                else
                {
                    CultureInfo.CurrentCulture.DateTimeFormat = AppValues.FormattingCulture.DateTimeFormat;
                    CultureInfo.CurrentCulture.NumberFormat = AppValues.FormattingCulture.NumberFormat;
                }

                // Number formats are reset to the formatting culture here, so the Thailand and
                // Indonesia number override above never takes effect.
                CultureInfo.CurrentCulture.NumberFormat = AppValues.FormattingCulture.NumberFormat;
                CultureInfo.CurrentUICulture.NumberFormat = AppValues.FormattingCulture.NumberFormat;
            }
            catch (Exception ex)
            {
                Logger.Debug("Error in App : setting thread culture {0}", ex);
            }
        }
        #endregion appvalues in LocalStore

        #region other methods

        /// <summary>
        /// Returns a list of all the supported languages from the Country Information
        /// </summary>
        /// <param name="countryInfo"></param>
        /// <returns></returns>
        public static List<string> GetSupportedLangugaesList(CountryInfo countryInfo)
        {
            if (countryInfo != null && countryInfo.LanguagesAndCultureInfo != null)
            {
                List<string> supportedLangugaes = new List<string>();
                foreach (string localelang in countryInfo.LanguagesAndCultureInfo)
                {
                    string[] arrLang = localelang.Split(TelleTraConstants.TILDE_DELIMITER);
                    supportedLangugaes.Add(arrLang[0]);
                }

                return supportedLangugaes;
            }

            return null;
        }

        /// <summary>
        /// Checks the country supports the "IsHelpSupportCenterCountry" flag to validate
        /// if support is available for the selected country for Tracking,
        /// </summary>
        /// <param name="countryCode">as in locale's country</param>
        /// <returns></returns>
        public static bool IsHelpSupportCenterCountry(string countryCode)
        {
            bool val = false;
            try
            {
                // First() throws for an unknown country, and the catch then returns false; an
                // unparseable value also gives false.
                bool.TryParse(ResourceReader.GetCountryItemElementsFromXml(countryCode).First().Element("IsHelpSupportCenterCountry").Value, out val);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "IsHelpSupportCenterCountry", 345);
            }

            return val;
        }

        /// <summary>
        /// Returns the Formated Text of a distance / mileage
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="distanceUnits"></param>
        /// <param name="formattingCulture"></param>
        /// <returns></returns>
        public static string GetDistanceText(string distance, string distanceUnits, CultureInfo formattingCulture)
        {
            // The distance is re-parsed in the formatting culture because the formatted text
            // already uses that culture's separators.
            string distanceFormatedText = FormatDistanceForLocale(distance, formattingCulture);

            if (distance != null)
            {
                double distanceInDouble;

                // AllowDecimalPoint rejects group separators, so values of 1,000 or more usually
                // fail this parse and are returned as formatted text.
                if (double.TryParse(distanceFormatedText, NumberStyles.AllowDecimalPoint, formattingCulture, out distanceInDouble) == true)
                {
                    return distanceInDouble.ToString("N", formattingCulture?.NumberFormat) + " " + distanceUnits;
                }
                else
                {
                    return (distanceFormatedText + " " + distanceUnits);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the distance with the format of the string.
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="formattingCulture"></param>
        /// <returns></returns>
        public static string FormatDistanceForLocale(string distance, CultureInfo formattingCulture)
        {
            if (!string.IsNullOrWhiteSpace(distance))
            {
                string distanceString = null;
                try
                {
                    double distances;
                    // Input is always parsed as en-US; a parse failure leaves 0, so unparseable
                    // text is shown as "0.00" in the target culture, for example "12.5" in de-DE
                    // becomes "12,50".
                    CultureInfo culture = new CultureInfo("en-US");
                    double.TryParse(distance, NumberStyles.Any, culture, out distances);
                    distanceString = distances.ToString("N2", formattingCulture);
                }
                catch (Exception ex)
                {
                    Logger.Error("Error: " + ex.StackTrace);
                }

                return distanceString;
            }

            return null;
        }

        /// <summary>
        /// Gets the location information.
        /// </summary>
        /// <param name="storeAddress">The store address.</param>
        /// <returns></returns>
        public static LocationInfo GetLocationInfo(AddressInformation storeAddress)
        {
            LocationInfo LocationInfo = null;
            if (storeAddress != null)
            {
                // Blank address lines are skipped, but City and PostalCode are copied even when
                // empty.
                LocationInfo = new LocationInfo();
                LocationInfo.AddressLine = new List<string>();
                if (!string.IsNullOrWhiteSpace(storeAddress.AddressLine1))
                {
                    LocationInfo.AddressLine.Add(storeAddress.AddressLine1);
                }

                if (!string.IsNullOrWhiteSpace(storeAddress.AddressLine2))
                {
                    LocationInfo.AddressLine.Add(storeAddress.AddressLine2);
                }

                if (!string.IsNullOrWhiteSpace(storeAddress.AddressLine3))
                {
                    LocationInfo.AddressLine.Add(storeAddress.AddressLine3);
                }

                LocationInfo.City = storeAddress.City;

                if (!string.IsNullOrWhiteSpace(storeAddress.CountryCode))
                {
                    LocationInfo.CountryCode = storeAddress.CountryCode;
                }

                if (!string.IsNullOrWhiteSpace(storeAddress.State))
                {
                    LocationInfo.StateOrProvince = storeAddress.State;
                }

                LocationInfo.PostalCode = storeAddress.PostalCode;
            }

            return LocationInfo;
        }
        #endregion other methods
    }
}
