/*
 * Reply carrying a user's security questions, along with the same counts, lockout and
 * failed-attempt fields as the availability reply, all as strings.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersResponse
    {
        public ResponseType Response { get; set; }

        public string UserId { get; set; }

        public string ClientId { get; set; }
        public string TransactionId { get; set; }

        public string QuestionsEnabledIndicator { get; set; }

        public string NumberOfQuestionsRequired { get; set; }

        public string NumberOfQuestionsAvailable { get; set; }

        public string NumberOfQuestionsRequiredForChangePassword { get; set; }

        public string NumberOfQuestionsRequiredForChangePasswordDisplay { get; set; }

        /// <summary>
        /// Three separate question sets: Questions, DALSALORSecurityQuestions and user-defined ones;
        /// any of them may be null when absent.
        /// </summary>
        public FPSecurityQuestionResponseType Questions { get; set; }

        /// <summary>
        /// Uses the same FPSecurityQuestionResponseType as Questions, so code that reads either set
        /// can share its handling.
        /// </summary>
        public FPSecurityQuestionResponseType DALSALORSecurityQuestions { get; set; }

        /// <summary>
        /// The only set typed FPSecurityQuestionForUserDefinedResponseType, so it needs handling of
        /// its own.
        /// </summary>
        public FPSecurityQuestionForUserDefinedResponseType UserDefinedQuestions { get; set; }

        /// <summary>
        /// Lockout state and the failed-attempt count are strings, so callers parse them before
        /// comparing.
        /// </summary>
        public string LockedOutIndicator { get; set; }

        public string NumberOfFailedAnswerAttempts { get; set; }

        public string TimeOfLastFailedAnswer { get; set; }

    }
}
