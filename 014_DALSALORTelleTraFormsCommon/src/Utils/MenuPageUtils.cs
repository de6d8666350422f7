using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    /// <summary>
    /// Which optional entries the side menu shows.
    /// </summary>
    public static class MenuPageUtils
    {
        /// <summary>
        /// Settings are shown while enabled (not every enrollment PIN pending), to a signed-in user
        /// whose country is a MyChoice country.
        /// </summary>
        public static bool ShowSettingsMenuItem(bool isShowSettings, LoginStateEnum loggedInState, IEnumerable<string> availableMyChoiceCountries, string country)
        {
            return isShowSettings
                && loggedInState != LoginStateEnum.Anonymous
                && country != null
                && availableMyChoiceCountries != null
                && availableMyChoiceCountries.Contains(country);
        }

        /// <summary>
        /// The thank-a-hero entry is offered in the United States only.
        /// </summary>
        public static bool ShowThankAUPSHeroMenuItem(Locale locale)
        {
            return locale?.Country == "US";
        }
    }
}
