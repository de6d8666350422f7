/*
 * Builds the request body for a locator call on top of WebServiceRequest: the origin address,
 * translation and unit settings, location IDs, search criteria, sorting, map navigation and a few
 * string flags. The request is filled in by setting properties. The only logic is the constructor,
 * which seeds AllowAllConfidenceLevels with "false" so that element is written unless a caller
 * replaces it. The alias at the top pins UnitOfMeasurementType to the Tracking model, so the unit
 * property uses that type rather than a same-named type from another imported namespace.
 */
using UnitOfMeasurementType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.UnitOfMeasurementType;
using System.Collections.Generic;
using System.Xml;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.ComponentModel;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocatorRequest : WebServiceRequest
    {

        /// <summary>
        /// The full name fixes this as Common.RequestType. It has no XmlElement attribute, so
        /// unlike the other elements it uses the serializer defaults.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private OriginAddressType originAddressField;

        private TranslateType translateField;

        private  UnitOfMeasurementType unitOfMeasurementField;

        private List<string> locationIDField;

        private LocationSearchCriteriaType locationSearchCriteriaField;

        private SortCriteriaType sortCriteriaField;

        private MapNavigationType mapNavigationField;

        /// <summary>
        /// This is a string, not a bool, so the XML text is exactly what the caller stores, such as
        /// "false".
        /// </summary>
        private string allowAllConfidenceLevelsField;

        private string searchOptionCodeField;

        private ServiceGeoUnitType serviceGeoUnitField;

        private string freightIndicatorField;

        /// <summary>
        /// Seeding "false" means a new request sends an explicit false rather than leaving the flag
        /// out. A caller must set the string "true" to change it.
        /// </summary>
        public LocatorRequest()
        {
            allowAllConfidenceLevelsField ="false";
        }

        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{return this.requestField;}
            set {this.requestField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OriginAddressType OriginAddress
        {
            get{return this.originAddressField;}
            set{this.originAddressField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TranslateType Translate
        {
            get{return this.translateField;}
            set{this.translateField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UnitOfMeasurementType UnitOfMeasurement
        {
            get{return this.unitOfMeasurementField;}
            set{this.unitOfMeasurementField = value;}
        }

        /// <summary>
        /// Location IDs are written as repeated LocationID elements with no wrapper. An empty or
        /// null list writes none.
        /// </summary>
        [XmlElement("LocationID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public  List<string> LocationID
        {
            get{return this.locationIDField;}
            set{this.locationIDField= value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LocationSearchCriteriaType LocationSearchCriteria
        {
            get{return this.locationSearchCriteriaField;}
            set{this.locationSearchCriteriaField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SortCriteriaType SortCriteria
        {
            get{return this.sortCriteriaField;}
            set{this.sortCriteriaField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapNavigationType MapNavigation
        {
            get{return this.mapNavigationField;}
            set{this.mapNavigationField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AllowAllConfidenceLevels
        {
            get{return this.allowAllConfidenceLevelsField;}
            set{this.allowAllConfidenceLevelsField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SearchOptionCode
        {
            get{return this.searchOptionCodeField;}
            set{this.searchOptionCodeField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceGeoUnitType ServiceGeoUnit
        {
            get{return this.serviceGeoUnitField;}
            set{this.serviceGeoUnitField = value;}
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FreightIndicator
        {
            get{return this.freightIndicatorField;}
            set{ this.freightIndicatorField = value;}
        }
    }
}
