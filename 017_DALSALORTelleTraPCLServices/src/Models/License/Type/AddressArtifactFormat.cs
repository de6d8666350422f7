/*
 * An address record of eight string parts: street number, name and type, three political
 * divisions, country code and primary postcode. Each part is kept in a private field behind a
 * plain get and set property. Every field starts as the empty string, so a fresh instance reads
 * back "" rather than null for each part.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Type
{
    /// <summary>
    /// Address artifact
    /// </summary>
    public class AddressArtifactFormat
    {
        /// <summary>
        /// Because of the empty-string defaults, code that reads an untouched part, for example new
        /// AddressArtifactFormat().StreetName, gets "" and can call string methods on it. A setter
        /// can still store null, which replaces the default.
        /// </summary>
        private string streetNumberLow = "";
        private string streetName = "";
        private string streetType = "";
        private string politicalDivision1 = "";
        private string politicalDivision2 = "";
        private string politicalDivision3 = "";
        private string countryCode = "";
        private string postcodePrimaryLow = "";
        /// <summary>
        /// AddressArtifact
        /// </summary>
        public AddressArtifactFormat()
        {
        }

        /// <summary>
        /// StreetNumberLow
        /// </summary>
        public string StreetNumberLow
        {
            get { return streetNumberLow; }
            set { streetNumberLow = value; }
        }

        /// <summary>
        /// Street Name
        /// </summary>
        public string StreetName
        {
            get { return streetName; }
            set { streetName = value; }
        }

        public string StreetType
        {
            get { return streetType; }
            set { streetType = value; }
        }

        /// <summary>
        /// The three political divisions are independent slots; nothing here orders them, validates
        /// them or requires one before another.
        /// </summary>
        public string PoliticalDivision1
        {
            get { return politicalDivision1; }
            set { politicalDivision1 = value; }
        }

        public string PoliticalDivision2
        {
            get { return politicalDivision2; }
            set { politicalDivision2 = value; }
        }

        public string PoliticalDivision3
        {
            get { return politicalDivision3; }
            set { politicalDivision3 = value; }
        }

        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        public string PostcodePrimaryLow
        {
            get { return postcodePrimaryLow; }
            set { postcodePrimaryLow = value; }
        }

    }
}
