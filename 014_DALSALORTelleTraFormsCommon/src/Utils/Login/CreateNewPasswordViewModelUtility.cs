/*
 * Validates a new password and interprets a resend-verification-email response. A password fails
 * if it contains the user's id, name or email, with whitespace and case ignored. It also fails if
 * it is not 12 to 26 characters long, or if it has fewer than three of the four character classes:
 * digit, lowercase, uppercase and other. A response becomes either its first coded error message,
 * a confirmation message chosen by whether an email is known, or a system-unavailable string.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Login
{
    public static class CreateNewPasswordViewModelUtility
    {

        /// <summary>
        /// Drops every whitespace character anywhere in the string; a null input throws.
        /// </summary>
        private static string RemoveWhitespace(this string input)
        {
            return new string(input.ToCharArray()
                .Where(c => !char.IsWhiteSpace(c))
                .ToArray());
        }

        public static bool HasOneLowerCaseLetter(string password) => password.Any(x => char.IsLower(x));
        public static bool HasOneUpperCaseLetter(string password) => password.Any(x => char.IsUpper(x));
        /// <summary>
        /// Any character that is not a letter or digit counts, including spaces and punctuation.
        /// </summary>
        public static bool HasOneSpecialCaseLetter(string password) => password.Any(x => !char.IsLetterOrDigit(x));
        public static bool HasOneNumber(string password) => password.Any(x => char.IsDigit(x));
        /// <summary>
        /// Both bounds are inclusive, so lengths 12 and 26 pass.
        /// </summary>
        public static bool IsLengthCorrect(string password) => (password.Length >= 12 && password.Length <= 26) ? true : false;

        /// <summary>
        /// Example: a userName of "John Doe" becomes "JOHNDOE", so "myjohndoe!Pass12" matches and
        /// is rejected; any null argument throws inside RemoveWhitespace.
        /// </summary>
        public static bool IsMatchForUserNameEmailID(string password, string userID, string userName, string userEmail)
        {
            List<string> getGreyListedStrings = new List<string>();

            getGreyListedStrings.Add(userID.RemoveWhitespace());
            getGreyListedStrings.Add(userName.RemoveWhitespace());
            getGreyListedStrings.Add(userEmail.RemoveWhitespace());

            password = password.RemoveWhitespace();

            foreach (string gray in getGreyListedStrings)
            {
                var upperPassword = password.ToUpper();
                var upperGray = gray.ToUpper();

                // Empty entries are skipped because every string contains the empty string, which
                // would otherwise reject any password for a user with a blank field.
                if (!string.IsNullOrEmpty(upperGray) && upperPassword.Contains(upperGray))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Method to validate whether new password is passed all the criteria
        /// </summary>
        public static bool IsPasswordValid(string password, string userID, string userName, string userEmail)
        {
            // The identity match is checked before length, so a password can be rejected for
            // containing the user's details even when its length is also wrong.
            if (IsMatchForUserNameEmailID(password, userID, userName, userEmail))
                return false;

            if (!IsLengthCorrect(password))
                return false;

            // Counts how many of the four classes are present; "Abcdefghijk1" has a digit, a
            // lowercase and an uppercase letter, scores 3 and passes at length 12.
            int patternCounter = new List<bool>() {
                    HasOneNumber(password),
                    HasOneLowerCaseLetter(password),
                    HasOneUpperCaseLetter(password),
                    HasOneSpecialCaseLetter(password)
                }.Sum(x => x ? 1 : 0);

            if (patternCounter < 3)
                return false;

            return true;
        }

        public static bool IsResponseCodeValidForUncofirmedEmail(string responseCode)
        {
            // Exact, case-sensitive string comparison against the two codes.
            return responseCode == "31" || responseCode == "97";
        }

        public static string VerifyResponseMessage(ResendVerificationEmailResponse response, string email)
        {
            // Only the first error is checked; when it has a code, its message is returned as is,
            // even if that message is null.
            if (!string.IsNullOrEmpty(response?.Response?.Errors?.FirstOrDefault()?.Code))
            {
                return response?.Response?.Errors?.FirstOrDefault()?.Message;
            }
            else
            {
                // A null response makes this comparison false and falls through to the
                // system-unavailable string.
                if (response?.ResponseCode == 0)
                {
                    var sendEmailMessage = string.Empty;

                    if (!string.IsNullOrEmpty(email))
                    {
                        sendEmailMessage = LoginSelectionViewModelUtility.ResendEmailConfirmationEmailMessage(email);
                    }
                    else
                    {
                        sendEmailMessage = LoginSelectionViewModelUtility.ResendSocialEmailConfirmationEmailMessage();
                    }

                    return sendEmailMessage;
                }
                else
                {
                    return AppStringResources.SYSTEM_UNAVAILABLE;
                }
            }
        }
    }
}
