/*
 * Describes one delivery alert setting: its type and send-by code, email recipients, a removal
 * indicator and a set of alert destinations. Clone builds a copy whose lists are new, so edits to
 * the copy's lists leave the source alone. GetAlertDestinationByMediaType scans the destinations
 * for one media type code.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;
    using System;

    /// <remarks/>
    public class DeliveryAlertsType
    {
        private MCECodeDescriptionType sendByField;

        private List<string> sendToEmailField;

        private string removeDestinationIndicatorField;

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

        public MCECodeDescriptionType Type { get; set; }
        /// <remarks/>
        public MCECodeDescriptionType SendBy
        {
            get
            {
                return this.sendByField;
            }
            set
            {
                this.sendByField = value;
            }
        }

        /// <remarks/>
        [XmlElement("SendToEmail")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> SendToEmail
        {
            get
            {
                return this.sendToEmailField;
            }
            set
            {
                this.sendToEmailField = value;
            }
        }

        /// <remarks/>
        public AlertDestinations AlertDestinations { get; set; }

        /// <summary>
        /// Clone object
        /// </summary>
        /// <returns></returns>
        public DeliveryAlertsType Clone()
        {
            DeliveryAlertsType ret = new DeliveryAlertsType();

            // Code-description members go through their own Clone, and a null source stays null
            // through the ?. operator.
            ret.SendBy = this.sendByField?.Clone();
            ret.Type = this.Type?.Clone();
            // Strings are immutable, so sharing the indicator string reference is enough.
            ret.RemoveDestinationIndicator = this.removeDestinationIndicatorField;

            // Send To Email
            if (this.sendToEmailField != null)
            {
                // A fresh list holds the same email strings. A null source list leaves the copy's
                // list null, not empty.
                ret.SendToEmail = new List<string>();
                foreach (string alt in this.sendToEmailField)
                {
                    ret.SendToEmail.Add(alt);
                }
            }

            // Alert Destination
            if (this.AlertDestinations != null && this.AlertDestinations.AlertDestination != null)
            {
                // The container is rebuilt only when both it and its inner list exist. A container
                // whose list is null clones to a null container.
                ret.AlertDestinations = new AlertDestinations();
                ret.AlertDestinations.AlertDestination = new List<EachAlertDestinationType>();

                foreach (var alt in this.AlertDestinations.AlertDestination)
                {
                    // Each destination is cloned in order, and a null entry stays null, which
                    // keeps positions aligned with the source.
                    ret.AlertDestinations.AlertDestination.Add(alt?.Clone());
                }
            }

            return ret;
        }

        /// <summary>
        ///  Get EachAlertDestinationByMediaType
        /// </summary>
        /// <param name="mediaType"></param>
        /// <param name="pushToken"></param>
        /// <returns></returns>
        public EachAlertDestinationType GetAlertDestinationByMediaType(string mediaType, string pushToken)
        {
            EachAlertDestinationType ret = null;
            // A null container or null list is treated as empty, so the method returns null.
            foreach (var alt in this.AlertDestinations?.AlertDestination ?? new List<EachAlertDestinationType>())
            {
                if (alt != null)
                {
                    // Codes compare with ordinal, case-sensitive equality, and the loop does not
                    // stop at a match, so the last match wins. For example, with codes A, B, A and
                    // mediaType A, the third entry is returned.
                    if (alt.MediaType?.Code != null && alt.MediaType.Code.Equals(mediaType))
                    {
                        ret = alt;
                    }
                }
            }
            return ret;
        }

    }
}
