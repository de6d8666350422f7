/*
 * Security question ID, text, answer and sequence number, all strings. Sorting by SequenceNumber
 * as text puts "10" before "9".
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class FPSecurityQuestionType
    {
        public string QuestionIdentificationNumber { get; set; }

        public string QuestionText { get; set; }

        public string ResponseText { get; set; }

        public string SequenceNumber { get; set; }
    }
}
