/*
 * Gathers locator search results: a general item list, available location attributes, a
 * disclaimer, driving directions, drop locations, a geocode candidate and map navigation. Each
 * value sits in a private field behind a plain get and set property and is null until assigned.
 * The two typed lists also name a custom Json.NET converter.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SearchResultsType
    {

        private List<object> itemsField;

        private List<LocationAttributesType> locationAttributesField;

        private string disclaimerField;

        private DrivingDirectionsType drivingDirectionsField;

        private List<DropLocationType> dropLocationField;

        private GeocodeCandidateType geoCodeCandidateField;

        private MapNavigationType mapNavigationField;

        /// <summary>
        /// Items is typed as object, so readers must check and cast each entry themselves; nothing
        /// here limits what may be stored.
        /// </summary>
        public List<object> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// The XML element name AvailableLocationAttributes differs from the backing field name.
        /// Each entry becomes its own AvailableLocationAttributes element with no wrapper, and
        /// Json.NET handles the list through the named converter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AvailableLocationAttributes")]
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<LocationAttributesType>))]
        public List<LocationAttributesType> AvailableLocationAttributes
        {
            get
            {
                return this.locationAttributesField;
            }
            set
            {
                this.locationAttributesField = value;
            }
        }

        public string Disclaimer
        {
            get
            {
                return this.disclaimerField;
            }
            set
            {
                this.disclaimerField = value;
            }
        }

        public DrivingDirectionsType DrivingDirections
        {
            get
            {
                return this.drivingDirectionsField;
            }
            set
            {
                this.drivingDirectionsField = value;
            }
        }
        /// <summary>
        /// DropLocation carries a Json.NET converter but no XML attribute. XmlSerializer therefore
        /// writes it in its default list form, a DropLocation wrapper element around the entries.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<DropLocationType>))]
        public List<DropLocationType> DropLocation
        {
            get
            {
                return this.dropLocationField;
            }
            set
            {
                this.dropLocationField = value;
            }
        }
        public GeocodeCandidateType GeoCodeCandidate
        {
            get
            {
                return this.geoCodeCandidateField;
            }
            set
            {
                this.geoCodeCandidateField = value;
            }
        }

        public MapNavigationType MapNavigation
        {
            get
            {
                return this.mapNavigationField;
            }
            set
            {
                this.mapNavigationField = value;
            }
        }
    }
}
