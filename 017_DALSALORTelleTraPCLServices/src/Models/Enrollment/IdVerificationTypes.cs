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

    /// <summary>
    /// An answer offered for an identity-verification question: its id and its text.
    /// </summary>
    public class IdTextType
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// The answer picked for one identity-verification question.
    /// </summary>
    public class IdVerificationAnswerType
    {
        public string QuestionId { get; set; }

        public string AnswerId { get; set; }
    }
}
