/*
 * Holds a latitude and a longitude as strings. LocatorResponse and GeocodeCandidateType both use
 * this type.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class GeocodeType
    {
        /// <summary>
        /// Coordinates are stored as text, unlike the doubles in MapLocationInformation. Code that
        /// moves coordinates between the two must parse them and handle a null or malformed value.
        /// </summary>
        private string latitudeField;

        private string longitudeField;

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
            }
        }
    }
}
