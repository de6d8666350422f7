/*
 * Wraps a list of request-side alert destinations.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <remarks/>
    public class DeliveryTypes
    {
        /// <summary>
        /// Written as one AlertDestination wrapper holding AlertDestination items: the property
        /// name names the wrapper and XmlArrayItem names the items. Null items are skipped.
        /// </summary>
        private List<AlertDestinationTypeForRequest> alertDestinationsField;

        /// <remarks/>
        [XmlArrayItem("AlertDestination", IsNullable = false)]
        public List<AlertDestinationTypeForRequest> AlertDestination
        {
            get
            {
                return this.alertDestinationsField;
            }
            set
            {
                this.alertDestinationsField = value;
            }
        }
    }
}
