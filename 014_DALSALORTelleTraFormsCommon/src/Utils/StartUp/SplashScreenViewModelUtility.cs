/*
 * Startup helpers for the splash screen. They list social logins blacklisted for the "CN" country,
 * narrow the MC country list to the countries the app supports, and decide whether onboarding
 * cards are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Utils.StartUp
{
    public class SplashScreenViewModelUtility
    {
        /// <summary>
        /// Countries other than "CN", or a missing blacklist, give an empty list. Names outside the
        /// five known ones are ignored, and a name listed twice is added twice.
        /// </summary>
        public static List<string> NotAvailableSocialMedia(MediaBlackList sociallogins)
        {
            var viewdetails = new List<string>();

            if (sociallogins?.SocialMediaBlackList == null)
            {
                return viewdetails;
            }

            if (LocalStore.AppValues.SelectedLocale.Country == "CN" && sociallogins.SocialMediaBlackList.CN != null)
            {
                // item.Name must not be null.
                foreach (var item in sociallogins?.SocialMediaBlackList?.CN)
                {
                    if (item.Name.Equals("FB"))
                    {
                        viewdetails.Add("FB");
                    }
                    else if (item.Name.Equals("G+"))
                    {
                        viewdetails.Add("G+");
                    }
                    else if (item.Name.Equals("AZ"))
                    {
                        viewdetails.Add("AZ");
                    }
                    else if (item.Name.Equals("TW"))
                    {
                        viewdetails.Add("TW");
                    }
                    else if (item.Name.Equals("AP"))
                    {
                        viewdetails.Add("AP");
                    }
                }
            }

            return viewdetails;
        }

        /// <summary>
        /// The result depends on the inputs. If both lists are present, it is their intersection,
        /// which is evaluated lazily and has duplicates removed. If supportedCountries is null, the
        /// full service list comes back unfiltered. If the response has no country list, the result
        /// is null.
        /// </summary>
        public static IEnumerable<string> GetAvailableMCCountries(GetAvailableMCCountriesResponseExt responseExt, IEnumerable<string> supportedCountries)
        {
            //This service will return all the countries that MC supports but 
            //we need to filter out only the intersection between MC and the supported locales from the app
            var mcResponse = responseExt?.GetAvailableMCCountriesResponse;
            List<string> avaiableMCCountries = null;

            if (mcResponse?.ListOfAvailableCountries?.AvailableCountry != null)
            {
                avaiableMCCountries = mcResponse.ListOfAvailableCountries.AvailableCountry;

                if (supportedCountries != null)
                {
                    if (avaiableMCCountries != null || avaiableMCCountries.Count() > 0)
                    {
                        return avaiableMCCountries.Intersect(supportedCountries);
                    }
                }
            }

            return avaiableMCCountries;
        }



        /// <summary>
        /// There are two paths. A logged-out phone with no stored value, meaning a first run, shows
        /// the cards. So does any stored value that differs from the current version. Example:
        /// stored "2" with version "3" gives true for any idiom or login state, and stored "3" with
        /// version "3" gives false.
        /// </summary>
        public static bool IsEligibleToShowOnboardingCards(TargetIdiom idiom, string onboardingCardsValue, LoginStateEnum loginState, string onboardingCardsVersion)
        {
            return (idiom == TargetIdiom.Phone &&
                    String.IsNullOrEmpty(onboardingCardsValue) &&
                    loginState == LoginStateEnum.LoggedOut) ||
                   (!String.IsNullOrEmpty(onboardingCardsValue) && (!onboardingCardsValue.Equals(onboardingCardsVersion)));
        }
    }
}
