/*
 * Holds the list of leave-at choices as its only property. JSON for that list is read and written
 * through JsonWebServiceResponseConvert, not Json.NET's default list handling.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Collections.Generic;
	using System.Xml.Serialization;
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Services.Utilities;


    public class LeaveAtListType

    {

        private List<MCECodeDescriptionASRType> leaveAtListField;

        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionASRType>))]
        public List<MCECodeDescriptionASRType> LeaveAtDetails
        {
            get
            {
                return this.leaveAtListField;
            }
            set
            {
                this.leaveAtListField = value;
            }
        }
    }

}
