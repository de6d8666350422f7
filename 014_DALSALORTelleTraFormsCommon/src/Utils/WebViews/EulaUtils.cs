/*
 * Builds EULA addresses from a locale and decides which links the EULA web view loads itself. It
 * also supports offering an alternative EULA language for the "TH" and "ID" countries. The three
 * language helpers are meant to be used together: ShouldOfferEulaLanguageOptions gates the option,
 * GetAlternativeEulaLanguageOption gives its label, and
 * GetAlternativeLanguageEulaUrlForSpcialLocales gives its address.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.ViewModels;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews
{
    public class EulaUtils
    {
        /// <summary>
        /// incompleteLink is a format string with {0} for the web domain, {1} for the lowercased
        /// country and {2} for the language. A locale without a country falls back to US/en.
        /// Example: country "pt" with language "en" gives language "pt", and language "he" gives
        /// "iw".
        /// </summary>
        public static string CompleteEulaUrl(string incompleteLink, Locale selectedLocale)
        {
            string completeLink = null;
            if (selectedLocale?.Country == null)
            {
                selectedLocale = new Locale { Country = "US", Language = "en" };
            }

            // The country test runs first, so a "PT" locale whose language is "he" still gets
            // "pt".
            if (selectedLocale?.Country?.ToUpper() == "PT")
            {
                completeLink = string.Format(
                    incompleteLink,
                    LocaleUtils.GetWebDomain(selectedLocale),
                    selectedLocale?.Country?.ToLower(),
                    "pt".ToLower());
            }
            else if (selectedLocale?.Language?.ToLower() == "he")
            {
                completeLink = string.Format(
                   incompleteLink,
                   LocaleUtils.GetWebDomain(selectedLocale),
                   selectedLocale?.Country?.ToLower(),
                   "iw".ToLower());
            }
            else
            {
                completeLink = string.Format(
                    incompleteLink,
                    LocaleUtils.GetWebDomain(selectedLocale),
                    selectedLocale?.Country?.ToLower(),
                    selectedLocale?.Language?.ToLower());
            }

            // Strips any spaces that the domain or the locale values put into the address.
            completeLink = completeLink?.Replace(" ", "");
            Logger.Debug("EULA URL: " + completeLink);
            return completeLink;
        }

        public static string GetAlternativeLanguageEulaUrlForSpcialLocales(Locale selectedLocale)
        {
            var completeLink = string.Empty;

            // Country comparison is exact here; any country other than "ID" or "TH" returns an
            // empty string.
            if (selectedLocale?.Country == "ID")
            {
                completeLink = string.Format(
                    "{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula-indonesia.page",
                    LocaleUtils.GetWebDomain(selectedLocale),
                    selectedLocale?.Country?.ToLower(),
                    "id".ToLower());
            }
            else if (selectedLocale?.Country == "TH")
            {
                completeLink = string.Format(
                   "{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula-thai.page",
                   LocaleUtils.GetWebDomain(selectedLocale),
                   selectedLocale?.Country?.ToLower(),
                   "th".ToLower());
            }
            completeLink = completeLink.Replace(" ", "");
            Logger.Debug("EULA URL: " + completeLink);
            return completeLink;
        }

        public static bool EulaShouldLoadUrlInView(BaseWebviewExt webView, string url)
        {
            // Anchors, EULA pages and blank pages stay in the view. Any other url is raised as
            // OnBrowserLoadRequest and refused.
            if (PCL.Utilities.Utils.Utils.UrlHasAnchor(url) || url.Contains("mobile-eula") || PCL.Utilities.Utils.Utils.IsBlankUrl(url))
            {
                return true;
            }

            webView.OnBrowserLoadRequest?.Invoke(webView, new WebviewExtEventArgs(url));
            return false;
        }

        public static bool ShouldOfferEulaLanguageOptions(string selectedCountry)
        {
            // Case-insensitive, so "th" and "TH" both offer options.
            return (selectedCountry?.ToUpper() == "TH" || selectedCountry?.ToUpper() == "ID") ? true : false;
        }

        public static bool IsUrlValid(string completeLink)
        {
            if (!FormUtils.IsValidUrl(completeLink))
                return false;
            else
                return true;
        }

        public static string GetAlternativeEulaLanguageOption(string country, CultureInfo cultureInfo)
        {
            var lang = string.Empty;
            // Case-sensitive, unlike ShouldOfferEulaLanguageOptions, so "th" yields an empty
            // string.
            if (country == "TH")
            {
                lang = ResourceReader.GetFullLanguageName("th", cultureInfo);
            }
            else if (country == "ID")
            {
                lang = ResourceReader.GetFullLanguageName("id", cultureInfo);
            }

            return lang;
        }
    }
}
