/*
 * Models one tracking activity: its location, its status, date and time strings, a next scheduled
 * activity, and three repeating collections. Each collection carries an XmlElement attribute, so
 * under XmlSerializer its items appear as repeated sibling elements with that name and no wrapping
 * element. For JSON, each collection goes through JsonWebServiceResponseConvert with its own item
 * type. The other members are plain pass-throughs, and Date and Time stay separate strings that
 * are never parsed here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ActivityType
    {

        /// <summary>
        /// The class never creates these lists, so all three collections stay null until assigned;
        /// guard against null before iterating or counting.
        /// </summary>
        private List<AlternateTrackingInfoType> alternateTrackingInfoField;

        private ActivityLocationType activityLocationField;

        private StatusType statusField;

        private string dateField;

        private string timeField;

        private string deliveryDateFromManifestIndicatorField;

        private NextScheduleActivityType nextScheduleActivityField;

        private List<DocumentType> documentField;

        private List<AdditionalCodeDescriptionValueType> additionalAttributeField;

        /// <summary>
        /// Gives each entry the element name AlternateTrackingInfo. The converter's type argument
        /// must match the list's item type, so change both together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AlternateTrackingInfo")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AlternateTrackingInfoType>))]
        public List<AlternateTrackingInfoType> AlternateTrackingInfo
        {
            get
            {
                return this.alternateTrackingInfoField;
            }
            set
            {
                this.alternateTrackingInfoField = value;
            }
        }

        public ActivityLocationType ActivityLocation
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

        /// <summary>
        /// Kept as text beside Time; this class does not combine the two into a single timestamp.
        /// </summary>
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

        /// <summary>
        /// A string rather than a bool, so whatever indicator value is assigned is stored as is.
        /// </summary>
        public string DeliveryDateFromManifestIndicator
        {
            get
            {
                return this.deliveryDateFromManifestIndicatorField;
            }
            set
            {
                this.deliveryDateFromManifestIndicatorField = value;
            }
        }

        public NextScheduleActivityType NextScheduleActivity
        {
            get
            {
                return this.nextScheduleActivityField;
            }
            set
            {
                this.nextScheduleActivityField = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as AlternateTrackingInfo, with the converter typed to
        /// DocumentType to match the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DocumentType>))]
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

        /// <summary>
        /// Follows the same pattern again, with the converter typed to
        /// AdditionalCodeDescriptionValueType to match the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAttribute")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AdditionalCodeDescriptionValueType>))]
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
