/*
 * Wraps one list of ValueObjectType entries, null until set, which is read and written in JSON
 * through the project's JsonWebServiceResponseConvert converter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliveryAlertsEligibility
    {
        private List<ValueObjectType> valueObjectField;

        [JsonConverter(typeof(JsonWebServiceResponseConvert<ValueObjectType>))]
        public List<ValueObjectType> ValueObject
        {
            get
            {
                return this.valueObjectField;
            }
            set
            {
                this.valueObjectField = value;
            }
        }
    }
}
