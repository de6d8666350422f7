using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Validation methods offered for a delivery address.
    /// </summary>
    public class ValidationMethods
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
        public List<MCECodeDescriptionType> ValidationMethod { get; set; }
    }
}
