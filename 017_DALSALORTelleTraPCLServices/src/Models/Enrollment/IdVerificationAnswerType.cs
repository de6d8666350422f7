namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// The answer picked for one identity-verification question.
    /// </summary>
    public class IdVerificationAnswerType
    {
        public string QuestionId { get; set; }

        public string AnswerId { get; set; }
    }
}
