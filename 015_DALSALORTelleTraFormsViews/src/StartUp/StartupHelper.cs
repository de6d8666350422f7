using DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views.StartUp
{
    /// <summary>
    /// The country and language choice of the first start.
    /// </summary>
    public static class StartupHelper
    {
        /// <summary>
        /// The flag CountryLanguageSelectionViewModel stores once a country and language are chosen.
        /// </summary>
        private const string USER_SELECTED_COUNTRY_LANGUAGE = "User_Selected_CountryLanguage";

        public static bool IsAppLanguageAndCountrySet()
        {
            return Preferences.GetBool(USER_SELECTED_COUNTRY_LANGUAGE, false);
        }

        /// <summary>
        /// Makes the country and language selection the root page (back from the legal terms).
        /// </summary>
        public static void LoadDefaultCountryLanguageSelectionPage()
        {
            Xamarin.Forms.Application.Current.MainPage = new LogoNavigationPage(new CountryLanguageSelectionPage());
        }
    }
}
