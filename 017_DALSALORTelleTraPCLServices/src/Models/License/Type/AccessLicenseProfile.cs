using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Type
{
    /// <summary>
    /// Access license profile object
    /// </summary>
    public class AccessLicenseProfile
    {
        /// <summary>
        /// AccessLicenseProfile 
        /// </summary>
        public AccessLicenseProfile()
        { }

        /// <summary>
        /// Country code
        /// </summary>
        [XmlElement]
        public string CountryCode { get; set; }

        /// <summary>
        /// Language code
        /// </summary>
        [XmlElement]
        public string LanguageCode { get; set; }

        /// <summary>
        /// This element has no summary and holds the licence text itself.
        /// </summary>
        [XmlElement]
        public string AccessLicenseText { get; set; }
    }
}
