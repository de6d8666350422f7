/*
 * Holds a locale as a language string and a country string. Language is typed String, which is the
 * same type as string, so the two properties behave alike.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System;
    using System.Xml.Serialization;

    public class MCELocaleType
    {

        private string languageField;

        private string countryField;
        public String Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
    }
}
