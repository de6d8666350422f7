/*
 * Declares two shapes with the same three string members, the text of a security question, the
 * response to it and its sequence number, and no logic of their own.
 */
namespace DALSALOR.TelleTra.PCL.Services
{
    public class FPSecurityQuestionForUserDefinedResponseType
    {
        public string QuestionText { get; set; }

        public string ResponseText { get; set; }

        public string SequenceNumber { get; set; }
    }

    public class FPSecurityQuestionForUserDefinedType
    {
        public string QuestionText { get; set; }

        public string ResponseText { get; set; }

        public string SequenceNumber { get; set; }
    }
}
