using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// One identity-verification question with the choices offered for it.
    /// </summary>
    public class IdVerificationChoiceType
    {
        public string QuestionId { get; set; }

        public string Question { get; set; }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<IdTextType>))]
        public List<IdTextType> Choice { get; set; }
    }
}
