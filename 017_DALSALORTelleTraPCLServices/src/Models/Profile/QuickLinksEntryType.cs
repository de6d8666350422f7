/*
 * Carries the locale string sent with a quick-links request, stored as given with no format check.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class QuickLinksEntryType
    {
        private string localeField;

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }
    }
}
