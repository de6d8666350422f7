/*
 * Wraps a response's delivery dates in one list, converted for JSON by
 * JsonWebServiceResponseConvert.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class ListofDeliveryDates
    {
        private List<DeliveryDateType> listOfDeliveryDatesField;

        [JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryDateType>))]
        [System.Xml.Serialization.XmlArrayItemAttribute("DeliveryDate", IsNullable = false)]

        public List<DeliveryDateType> DeliveryDate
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
