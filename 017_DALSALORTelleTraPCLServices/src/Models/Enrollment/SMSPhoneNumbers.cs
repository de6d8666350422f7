/*
 * Holds a list of SMS phone numbers. XML writes them as SMSPhoneList items inside one wrapper
 * element named after the property, and JSON reads go through the project's converter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SMSPhoneNumbers
    {
        private List<string> sMSPhoneListField;

        [XmlArrayItem("SMSPhoneList", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> SMSPhoneNumber
        {
            get
            {
                return this.sMSPhoneListField;
            }
            set
            {
                this.sMSPhoneListField = value;
            }
        }
    }
}
