/*
 * One security question with its ID, text, answer text and position, all strings, and the same
 * members as FPSecurityQuestionType.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class FPSecurityQuestionResponseType
    {
        public string QuestionIdentificationNumber { get; set; }

        public string QuestionText { get; set; }

        public string ResponseText { get; set; }

        public string SequenceNumber { get; set; }
    }
}
