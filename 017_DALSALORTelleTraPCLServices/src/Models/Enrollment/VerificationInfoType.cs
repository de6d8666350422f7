/*
 * Pairs an enrollment token with the list of identity verification questions that come with it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class VerificationInfoType 
    {
        
        private string enrollmentTokenField;

        private List<IdVerificationChoiceType> idVerificationQuestionsField;

        public string EnrollmentToken
        {
            get
            {
                return this.enrollmentTokenField;
            }
            set
            {
                this.enrollmentTokenField = value;
            }
        }

        /// <summary>
        /// Each IdVerificationQuestions element becomes one IdVerificationChoiceType, in document
        /// order, with no container element. JSON reading goes through the named converter, and the
        /// list stays null when no questions arrive.
        /// </summary>
        [XmlElement("IdVerificationQuestions")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<IdVerificationChoiceType>))]
        public List<IdVerificationChoiceType> IdVerificationQuestions
        {
            get
            {
                return this.idVerificationQuestionsField;
            }
            set
            {
                this.idVerificationQuestionsField = value;
            }
        }
    }
}
