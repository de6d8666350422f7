/*
 * A language and country pair. ToString joins them with an underscore, e.g. "en" and "US" give
 * "en_US", and a null part becomes empty.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class Locale
    {
        public string Language { get; set; }
        public string Country { get; set; }

        public Locale() { }

        public Locale(string language, string country)
        {
            Language = language;
            Country = country;
        }

        public override string ToString()
        {
            return string.Format("{0}_{1}", Language, Country);
        }
    }
}
