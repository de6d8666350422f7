/*
 * Gathers delivery options and reschedule dates as string lists plus a ListofDeliveryDates object;
 * the class only stores them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;

    /// <remarks/>
    public class DeliveryOptionsType
    {
        /// <summary>
        /// In XML each option is a repeated DeliveryOption element without a wrapper. In JSON the
        /// list passes through JsonWebServiceResponseConvert.
        /// </summary>
        private List<string> deliveryOptionField;

        /// <summary>
        /// Handled the same way as the options: repeated RescheduleDeliveryDates elements, with the
        /// dates kept as unparsed strings.
        /// </summary>
        private List<string> rescheduleDeliveryDatesField;

        /// <summary>
        /// The type name ListofDeliveryDates differs in case from the property name
        /// ListOfDeliveryDates. The property name is the serialized element name, so renaming it
        /// changes the wire name.
        /// </summary>
        private ListofDeliveryDates listOfDeliveryDatesField;

        /// <remarks/>
        [XmlElement("DeliveryOption")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> DeliveryOption
        {
            get
            {
                return this.deliveryOptionField;
            }
            set
            {
                this.deliveryOptionField = value;
            }
        }

        /// <remarks/>
        [XmlElement("RescheduleDeliveryDates")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> RescheduleDeliveryDates
        {
            get
            {
                return this.rescheduleDeliveryDatesField;
            }
            set
            {
                this.rescheduleDeliveryDatesField = value;
            }
        }

        /// <remarks/>
        public ListofDeliveryDates ListOfDeliveryDates
        {
            get
            {
                return this.listOfDeliveryDatesField;
            }
            set
            {
                this.listOfDeliveryDatesField = value;
            }
        }
    }
}
