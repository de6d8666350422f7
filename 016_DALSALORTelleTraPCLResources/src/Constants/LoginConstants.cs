/*
 * Holds login status codes and email-subscription choice codes, all as strings.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class LoginConstants
    {
        public static readonly string INCOMPLETE_ACCELERATED_ENROLLMENT = "37";

        /// <summary>
        /// This code is "9" with no zero padding, so it must be compared as "9", not "09".
        /// </summary>
        public static readonly string NEW_PASSWORD_REQUIRED = "9";

        public static readonly string LEGAL_AGREEMENT_REQUIRED = "10";

        public static readonly string NEW_PRODUCT_ANNOUNCEMENTS = "01";

        public static readonly string PROMOTIONS_AND_OFFERS = "02";

        public static readonly string NEWS_LETTER = "03";

        public static readonly string SERVICE_UPDATES = "04";

        public static readonly string REMOVE_ME_FROM_DALSALOR_EMAIL = "05";

        public static readonly string INVALID_ADDRESS = "27";
    }
}
