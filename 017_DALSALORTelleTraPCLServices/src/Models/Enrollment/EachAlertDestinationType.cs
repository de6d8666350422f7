/*
 * Describes one alert destination: a media type code, the addresses to send to, a removal
 * indicator, a name and a locale. Clone makes a copy with its own MediaSendTo list and a cloned
 * MediaType. DeliveryAlertsType.Clone calls it to copy each destination.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;

    /// <remarks/>
    public class EachAlertDestinationType
    {
        /// <summary>
        /// GetAlertDestinationByMediaType in DeliveryAlertsType matches destinations on this
        /// member's Code.
        /// </summary>
        private MCECodeDescriptionType mediaTypeField;

        /// <summary>
        /// In XML these are repeated MediaSendTo elements with no wrapper. In JSON they pass
        /// through JsonWebServiceResponseConvert.
        /// </summary>
        private List<string> mediaSendToField;

        private string removeDestinationIndicatorField;

        private string nameField;

        private MCELocaleType localeField;

        /// <remarks/>
        public MCECodeDescriptionType MediaType
        {
            get
            {
                return this.mediaTypeField;
            }
            set
            {
                this.mediaTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("MediaSendTo")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> MediaSendTo
        {
            get
            {
                return this.mediaSendToField;
            }
            set
            {
                this.mediaSendToField = value;
            }
        }

        /// <remarks/>
        public string RemoveDestinationIndicator
        {
            get
            {
                return this.removeDestinationIndicatorField;
            }
            set
            {
                this.removeDestinationIndicatorField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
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

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public EachAlertDestinationType Clone()
        {
            // The copy starts as a blank instance and receives each member below in turn.
            EachAlertDestinationType ret = new EachAlertDestinationType();
            // MediaType
            ret.MediaType = mediaTypeField?.Clone();

            // Locale
            ret.Locale = localeField;

            // RemoveDestinationIndicator
            ret.RemoveDestinationIndicator = removeDestinationIndicatorField;

            // Name
            ret.Name = nameField;

            // MediaSendTos
            if (this.MediaSendTo != null)
            {
                // A null source list leaves the copy's list null. Otherwise the copy gets a new
                // list with the same strings, so adding to one list does not affect the other.
                ret.MediaSendTo = new List<string>();
                foreach (string alt in this.MediaSendTo)
                {
                    ret.MediaSendTo.Add(alt);
                }
            }
            // Unlike MediaType, Locale is assigned without a Clone call. If MCELocaleType is a
            // reference type, the copy and the source share one locale object.
            return ret;
        }

    }
}
