/*
 * Decides whether a locale may use the virtual assistant by requiring it to appear both in an
 * eligibility list embedded as a resource and in one fetched over HTTP from the locale's web
 * domain. Both lists go through ParseVALocale, which turns the "VirtualAssistantEligibleLocales"
 * array into Locale entries. Read, fetch and parse failures are passed to ExceptionHandler and
 * leave an empty VALocale, so if either list is unavailable every locale is ineligible.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.VirtualAssistant;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Common.Utils {
    public static class VirtualAssistantChatUtils {
        /// <summary>
        /// Loads both lists before looking at locale, so the remote request is still made when
        /// locale is null.
        /// </summary>
        public static async Task<bool> IsVAEligibile(Locale locale) {
            var supportedLocaleValues = GetSupportedVALocaleFormat();
                
            var remoteLocaleValues = await VirtualAssistantChatUtils.GetRemoteVASupportedLocale(locale);

            // A match needs equal Country and equal Language in both lists, compared as exact
            // strings. For example, Country "US" with Language "en" is eligible only if an entry
            // with exactly those values exists locally and remotely.
            if (locale != null)
                return (supportedLocaleValues?.Locales?.FirstOrDefault(item => (item.Country == locale.Country && item.Language == locale.Language)) != null) &&
                    (remoteLocaleValues?.Locales?.FirstOrDefault(item => (item.Country == locale.Country && item.Language == locale.Language)) != null);
           
            return false;
        }

        /// <summary>
        ///     Purpose: 
        ///     1.This method helps to get VALocale from local json file available as part of Telletra compiled project
        /// </summary>
        /// <returns>VALocale</returns>
        public static VALocale GetSupportedVALocaleFormat() {
            var eligibilityList = string.Empty;
            VALocale locales = new VALocale();
            try {
                // If the resource name does not match, GetManifestResourceStream returns null and
                // the StreamReader constructor throws, which the catch below handles.
                using (StreamReader reader = new StreamReader(Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.TelleTra.PCL.Resources")).GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.VAEligibilityList.json"))) {
                    eligibilityList = reader?.ReadToEnd();
                }
                // An empty resource leaves the result as an empty VALocale.
                locales = ParseVALocale(eligibilityList);
            } catch (Exception ex) {
                ExceptionHandler.Handle(ex);
            }
            return locales;
        }

        /// <summary>
        ///     Purpose:
        ///     1.This method provides supported VALocale from Xamarin remote hosted json file
        /// </summary>
        /// <returns>VALocale</returns>
        public static async Task<VALocale> GetRemoteVASupportedLocale(Locale locale) {
            var vALocale = new VALocale();
            try {
                var remoteVAEligibilityList = await VALocaleRequest(locale);
                vALocale = ParseVALocale(remoteVAEligibilityList);
            } catch (Exception ex) {
                ExceptionHandler.Handle(ex);
            }

            return vALocale;
        }

        public async static Task<string> VALocaleRequest(Locale locale) {
            // The fixed asset path is appended to whatever domain LocaleUtils returns for this
            // locale.
            var url = LocaleUtils.GetWebDomain(locale) + "/assets/Xamarin/VAEligibilityList.json";

            using (var handler = new HttpClientHandler()) {

                using (var client = new HttpClient(handler) { BaseAddress = new Uri(url) }) {
                    HttpResponseMessage response = await client.GetAsync(new Uri(url)).ConfigureAwait(false);
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        /// <summary>
        ///     Purpose: 
        ///     1.This method generate VALocale object from Json String
        /// </summary>
        /// <returns>VALocale</returns>
        public static VALocale ParseVALocale(string smJsonString) {
            VALocale locales = new VALocale();
            if (!string.IsNullOrEmpty(smJsonString)) {
                dynamic jObj = JsonUtilities.ConvertJsonToJObject(smJsonString);
                // A missing key or an empty array yields an empty VALocale rather than an error.
                dynamic validLocale = jObj["VirtualAssistantEligibleLocales"];
                if (validLocale != null && validLocale.Count > 0) {
                    foreach (var item in validLocale) {
                        // Each array entry needs both Country and Language properties.
                        locales.Locales.Add(new Locale
                        {
                            Country = (string)(item["Country"].Value),
                            Language = (string)(item["Language"].Value)
                        });
                    }
                }
            }

            return locales;
        }
    }
}
