using System.Collections.Generic;
using System.Linq;
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Token;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils.CountryLanguage
{
    /// <summary>
    /// These rules decide which countries and languages a signed-in user may choose, based on their
    /// login state, My Choice coverage and social-provider availability.
    /// </summary>
    public static class CountryLanguageSelectionViewModelUtils
    {
        /// <summary>
        /// Check user has login with social provider, if social page  country selection to only non-my choice, else show all countries.
        /// </summary>
        /// <returns></returns>
        public static bool HasLoggedInSocialMyChoiceNonMyChoiceCountrySocialMediaProviderNotAvailable(LoginStateEnum loginStateEnum,
            IEnumerable<string> availableMyChoiceCountries, string localeCountry, string selectedCountry,
            List<string> socialMediaNotAvailableList, string loggedinProvider)
        {
            // A null country list means no restriction, so this returns false.
            if (availableMyChoiceCountries is null)
                return false;

            // To handle the use case of Social my choice on switching the country to Non mychoice country we need to show only non-mychoice countries
            if (loginStateEnum is LoginStateEnum.LoggedInMyChoiceSocial && availableMyChoiceCountries.Contains(localeCountry))
            {
                return !availableMyChoiceCountries.Contains(selectedCountry);
            }

            return false;
        }

        /// <summary>
        /// Check user has login with social provider and is choosing non social provider country
        /// </summary>
        /// <returns></returns>
        public static bool IsLoggedinProviderInNotAvailableList(string loggedinProvider, List<string> socialMediaNotAvailableList)
        {
            if (socialMediaNotAvailableList != null && !string.IsNullOrEmpty(loggedinProvider))
            {
                // Provider names are matched in lowercase and mapped to the short codes used in
                // the blacklist. Any unlisted provider returns false.
                switch (loggedinProvider.ToLower())
                {
                    case "facebook":
                        return socialMediaNotAvailableList.Contains("FB");

                    case "googleplus":
                        return socialMediaNotAvailableList.Contains("G+");

                    case "amazon":
                        return socialMediaNotAvailableList.Contains("AZ");

                    case "twitter":
                        return socialMediaNotAvailableList.Contains("TW");

                    case "apple":
                        return socialMediaNotAvailableList.Contains("AP");
                }
            }
            return false;
        }

        /// <summary>
        /// To check Whether user already signed in with My Choice member and with non Mychoice Country
        /// </summary>
        /// <returns></returns>
        public static bool IsSelectedCountryNonMychoice(LoginStateEnum loginState, IEnumerable<string> availableMyChoiceCountries,
           string localeCountry, string selectedCountry)
        {
            if (availableMyChoiceCountries is null)
                return false;

            // This covers both My Choice login states. A locale outside My Choice coverage never
            // restricts the choice.
            if (loginState is LoginStateEnum.LoggedInMyChoice || loginState is LoginStateEnum.LoggedInMyChoiceSocial)
            {
                if (availableMyChoiceCountries.Contains(localeCountry))
                {
                    return !availableMyChoiceCountries.Contains(selectedCountry);
                }
            }
            return false;
        }

        /// <summary>
        /// Check if user is user is login with social provider and New country not support social provider.
        /// 
        /// </summary>
        /// <returns></returns>
        public static bool IsSocialCountrytoNonSocialCountry(LoginStateEnum loginState, List<string> socialMediaNotAvailableList, string socialProviderName)
        {
            return (loginState is LoginStateEnum.LoggedInMyChoiceSocial || loginState is LoginStateEnum.LoggedInSocial) &&
                       IsLoggedinProviderInNotAvailableList(socialProviderName, socialMediaNotAvailableList);
        }

        /// <summary>
        /// Check if user is previously selected country and language, if yes go Language list page.
        /// </summary>
        /// <returns></returns>
        public static bool IsUserSelectedCountryLanguage(string selectedCountry, bool userSelectedLanguage, string language)
        {
            return userSelectedLanguage && !string.IsNullOrEmpty(selectedCountry) && !string.IsNullOrEmpty(language);
        }

        /// <summary>
        /// Logic to determine the flow user country selection
        /// </summary>
        /// <returns></returns>
        public static CountrySelectionFlowEnum GetCountrySelectionOption(LoginStateEnum loginstate,string socialProviderName, 
            IEnumerable<string> availableMyChoiceCountries, string selectedCountry, List<string> socialMediaNotAvailableList)
        {
            var countrySelectionFlow = CountrySelectionFlowEnum.SearchAllCountries;
            // Check user has signed in with social provider and selecting  non-social provider country show all countries of locale
            if (loginstate is LoginStateEnum.LoggedInMyChoiceSocial || loginstate is LoginStateEnum.LoggedInSocial)
            {
                // A blocked social provider takes precedence over the My Choice check and limits
                // the choice to the locale's countries.
                if (IsLoggedinProviderInNotAvailableList(socialProviderName, socialMediaNotAvailableList))
                {
                    countrySelectionFlow = CountrySelectionFlowEnum.ShowAllCountriesOfLocale;
                    return countrySelectionFlow;
                }
            }

            // A null country list means no restriction, so all countries can be searched.
            if (availableMyChoiceCountries is null)
                return countrySelectionFlow;

            // Check user has sign in with dalsalor login or social login and selected country doesn't support my choice, show only non my choice country search of locale.
            if (loginstate is LoginStateEnum.LoggedInMyChoiceSocial || loginstate is LoginStateEnum.LoggedInMyChoice)
            {
                if (!availableMyChoiceCountries.Contains(selectedCountry))
                {
                    countrySelectionFlow = CountrySelectionFlowEnum.SearchCountryWithNonMyChoice;
                    return countrySelectionFlow;
                }
            }
            
            // Even though the user has signed in to DALSALOR.com, they were not able to log in with My Choice. So search country with non my choice.
            // This will commonly happen when the user has a DALSALOR Account but is not enrolled in My Choice.
            if (loginstate is LoginStateEnum.LoggedInMyChoice && !availableMyChoiceCountries.Contains(selectedCountry))
            {
                countrySelectionFlow= CountrySelectionFlowEnum.SearchCountryWithNonMyChoice;
            }

            return countrySelectionFlow;
        }

        /// <summary>
        /// Search the full country name from POR resource file based on Country selected and culture info 
        /// </summary>
        /// <returns></returns>
        public static string GetSelectedCountryName(Locale selectedLocale, string CountrySelected)
        {
            if (CountrySelected != null)
            {
                CultureInfo countryCulture = null;
                // English locales outside the US and CA are shown with en-GB country names. For
                // example, en-AU gives en-GB.
                if (selectedLocale != null && selectedLocale.Language == "en" && selectedLocale.Country != "US" && selectedLocale.Country != "CA")
                {
                    countryCulture = new CultureInfo(selectedLocale.Language + "-GB");
                }
                else if (selectedLocale?.Language?.ToLower() == "no")
                {
                    countryCulture = new CultureInfo("nb-NO");
                }
                else if (selectedLocale?.Language?.ToLower() == "iw")
                {
                    countryCulture = new CultureInfo("he-IL");
                }
                else if (selectedLocale != null)
                {
                    // The language-country culture is used when .NET knows it, otherwise the
                    // neutral language culture. An unknown language can still throw a
                    // CultureNotFoundException.
                    if (DoesCultureExist(selectedLocale?.Language + "-" + selectedLocale?.Country))
                        countryCulture = new CultureInfo(selectedLocale?.Language + "-" + selectedLocale?.Country);
                    else
                        countryCulture = new CultureInfo(selectedLocale?.Language);
                }

                if (countryCulture != null)
                {
                    return ResourceReader.GetFullCountryName(CountrySelected, countryCulture);
                }
                return null;
            }

            return null;
        }

        /// <summary>
        /// Check for existing culture
        /// </summary>
        /// <returns></returns>
        /// 
        public static bool DoesCultureExist(string cultureName)
        {
            // This scans all cultures on every call, with a case-insensitive name match.
            return CultureInfo.GetCultures(CultureTypes.AllCultures)
                .Any(culture => string.Equals(culture.Name, cultureName,
                    StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Check if current user is MyChoice User with Enrollments.
        /// </summary>
        /// <param name="isMyChoiceEligible"> is user My choice eligible</param>
        /// <param name="myChoiceEnrollments">My Choice Enrollment values</param>
        /// <returns></returns>
        public static bool IsMyChoiceUserWithEnrollments(bool isMyChoiceEligible, List<EnrollmentSummaryInfoType> myChoiceEnrollments)
        {
            return isMyChoiceEligible && myChoiceEnrollments != null && myChoiceEnrollments.Count > 0;
        }

        /// <summary>
        /// Get the default Language for Locale Selected.
        /// </summary>
        /// <param name="supportedLanguage">Support language of country</param>
        /// <param name="countrySelected">country selection</param>
        /// <returns>Returns the default language which is non-English.</returns>
        public static string GetDefaultLanguageForLocale(List<string> supportedLanguage, string countrySelected)
        {
            var language = string.Empty;

            if (supportedLanguage != null && supportedLanguage.Count > 0)
            {
                foreach (var l in supportedLanguage)
                {
                    // With more than one language and a country other than US, any language whose
                    // code contains "en" is skipped. A single language is always returned. When
                    // every language is skipped, the result is an empty string.
                    if (supportedLanguage.Count > 1)
                    {
                        //This below code will get the non-English country locale as default from Locale. Unless it applies English can't be picked as a default
                        if (countrySelected?.ToUpper() != "US")
                        {
                            if (l.ToLower().Contains("en"))
                            {
                                continue;
                            }
                        }
                    }
                    language = l;
                    break;
                }
            }

            return language;
        }

        /// <summary>
        /// This returns the social-login codes blocked for the selected country. Only CN is looked
        /// up, so every other country gets an empty list.
        /// </summary>
        public static List<string> NotAvailableSocialMediaForCountry(string countrySelected, MediaBlackList sociallogins)
        {
            List<string> socialMediaNotAvailableList = new List<string>();
            if (sociallogins?.SocialMediaBlackList is null)
                return socialMediaNotAvailableList;
            if (!string.IsNullOrEmpty(countrySelected) && countrySelected == "CN")
            {
                // The CN list is enumerated without a null check, so a blacklist with no CN entry
                // throws. Names outside the five known codes are dropped.
                foreach (var medias in sociallogins?.SocialMediaBlackList?.CN)
                {
                    if (medias.Name.Equals("FB"))
                    {
                        socialMediaNotAvailableList.Add("FB");
                    }
                    else if (medias.Name.Equals("G+"))
                    {
                        socialMediaNotAvailableList.Add("G+");
                    }
                    else if (medias.Name.Equals("AZ"))
                    {
                        socialMediaNotAvailableList.Add("AZ");
                    }
                    else if (medias.Name.Equals("TW"))
                    {
                        socialMediaNotAvailableList.Add("TW");
                    }
                    else if (medias.Name.Equals("AP"))
                    {
                        socialMediaNotAvailableList.Add("AP");
                    }
                }
            }
            return socialMediaNotAvailableList;
        }
    }
}
