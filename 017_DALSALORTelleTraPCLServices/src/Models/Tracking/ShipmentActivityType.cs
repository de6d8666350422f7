/*
 * Describes one event in a shipment's history: where it happened (ActivityLocation), its status
 * (StatusType), and its date and time as two raw strings. It can also carry a trailer string,
 * documents and extra attributes. Shipment.Activity holds a List of these and
 * ShipmentType.Activity an array of the same class. As in Shipment, the two list members are read
 * through JsonWebServiceResponseConvert<T> for JSON and written as repeated XML elements through
 * XmlElement. Every member is a plain get/set pair with no defaults, so all of them start null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    
    
    public class ShipmentActivityType
    {
        
        private ShipmentActivityLocationType activityLocationField;
        
        private StatusType statusField;
        
        /// <summary>
        /// Date and Time are stored separately and never parsed or combined here. A caller that
        /// needs one timestamp must parse both strings and handle either one being null.
        /// </summary>
        private string dateField;
        
        private string timeField;
        
    /// <summary>
    /// Trailer is a free-form string that is passed through unchanged.
    /// </summary>
    private string trailerField;
        
    private List<DocumentType> documentField;

    private List<AdditionalCodeDescriptionValueType> additionalAttributeField;
        
        public ShipmentActivityLocationType ActivityLocation
        {
            get
            {
                return this.activityLocationField;
            }
            set
            {
                this.activityLocationField = value;
            }
        }
        
        public StatusType Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
        
        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
        
        public string Trailer
        {
            get
            {
                return this.trailerField;
            }
            set
            {
                this.trailerField = value;
            }
        }
        
        /// <summary>
        /// Document and AdditionalAttribute start null, not empty, so check for null before
        /// iterating.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DocumentType>))]
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public List<DocumentType> Document
        {
            get
            {
                return this.documentField;
            }
            set
            {
                this.documentField = value;
            }
        }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<AdditionalCodeDescriptionValueType>))]
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        public List<AdditionalCodeDescriptionValueType> AdditionalAttribute
        {
            get
            {
                return this.additionalAttributeField;
            }
            set
            {
                this.additionalAttributeField = value;
            }
        }

    }
}
