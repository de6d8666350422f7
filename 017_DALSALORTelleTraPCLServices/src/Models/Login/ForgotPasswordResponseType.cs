/*
 * Forgot-password options result holding the basic codes, a session ID, a PIN options string, a
 * security question summary, and PIN strings for phone, SMS and email.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class ForgotPasswordResponseType
    {
        public BasicResponseType BasicResponse { get; set; }

        public string SessionID { get; set; }

        public string PinOptions { get; set; }

        public SecurityQuestionsSummaryType SecurityQuestionsSummary { get; set; }

        public string PinPhone { get; set; }

        public string PinSMS { get; set; }

        public string PinEmail { get; set; }
    }
}
