/*
 * Pairs one locale with a default-locale indicator. The indicator is a string, not a bool, so
 * callers compare its text rather than test it as true or false.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;

    public class MCELocaleInfoType
    {

        private MCELocaleType localeField;

        private string defaultLocaleIndicatorField;
        public MCELocaleType Locale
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

        public string DefaultLocaleIndicator
        {
            get
            {
                return this.defaultLocaleIndicatorField;
            }
            set
            {
                this.defaultLocaleIndicatorField = value;
            }
        }
    }
}
