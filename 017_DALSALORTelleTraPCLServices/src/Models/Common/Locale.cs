namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// The app's locale (AppValues.SelectedLocale, ILocaleService). It is the resources' Locale
    /// under this namespace, so it can be handed wherever the resources expect theirs.
    /// </summary>
    public class Locale : DALSALOR.TelleTra.PCL.Resources.Models.Locale
    {
        public Locale()
        {
        }

        public Locale(string language, string country) : base(language, country)
        {
        }
    }
}
