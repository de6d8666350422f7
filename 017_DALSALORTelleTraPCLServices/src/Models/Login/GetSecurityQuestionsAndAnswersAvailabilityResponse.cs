/*
 * Holds the reply to a security-question availability check. It carries the shared ResponseType
 * plus counts, lockout and failed-attempt fields, and it matches
 * GetSecurityQuestionsAndAnswersResponse except that it has no question sets.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersAvailabilityResponse
    {
        public ResponseType Response { get; set; }
        public string UserId { get; set; }
        public string ClientId { get; set; }
        public string TransactionId { get; set; }
        /// <summary>
        /// Indicators and counts are kept as the raw text that was set, so callers must parse or
        /// compare them; nothing here converts or validates them.
        /// </summary>
        public string QuestionsEnabledIndicator { get; set; }
        public string NumberOfQuestionsRequired { get; set; }
        public string NumberOfQuestionsAvailable { get; set; }
        public string NumberOfQuestionsRequiredForChangePassword { get; set; }
        public string NumberOfQuestionsRequiredForChangePasswordDisplay { get; set; }
        public string LockedOutIndicator { get; set; }
        public string NumberOfFailedAnswerAttempts { get; set; }
        public string TimeOfLastFailedAnswer { get; set; }
    }
}
