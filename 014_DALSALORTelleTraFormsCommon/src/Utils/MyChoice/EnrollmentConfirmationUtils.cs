/*
 * Builds the confirmation-screen text and flags for enrollment results. The three success-message
 * builders follow one pattern: if a display message is given, such as the "name, " prefix from
 * UserNameDisplayMessage, it is placed before a resource sentence whose first character is
 * lowercased; otherwise the resource sentence is returned unchanged. Two boolean checks pick the
 * enrollment case: both identifiers present, or the premium-enrollment flow.
 */
namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    using System.Globalization;
    using DALSALOR.TelleTra.PCL.Resources.Enumerations;
    using DALSALOR.TelleTra.PCL.Resources.Resx;

    public static class EnrollmentConfirmationUtils
    {
        public static string UserNameDisplayMessage(string _userName)
        {
            return _userName + ", ";
        }

        public static string RenewPremSetUp(string displayMessage)
        {
            var defaultRenewString = AppStringResources.renewal_success_text;

            if (!string.IsNullOrEmpty(displayMessage))
            {
                // Example: "Ann, " plus a resource starting "Your renewal" gives "Ann, your
                // renewal"; the resource string must be non-empty, since index 0 of an empty
                // string throws.
                return displayMessage + defaultRenewString[0].ToString(CultureInfo.InvariantCulture).ToLowerInvariant() + defaultRenewString.Substring(1);
            }
            else
            {
                return defaultRenewString;
            }
        }

        public static string UpgradePremSetup(string displayMessage)
        {
            var defaultUpgradeString = AppStringResources.upgrade_success_text;

            if (!string.IsNullOrEmpty(displayMessage))
            {
                return displayMessage + defaultUpgradeString[0].ToString(CultureInfo.InvariantCulture).ToLowerInvariant() + defaultUpgradeString.Substring(1);
            }
            else
            {
                return defaultUpgradeString;
            }
        }

        public static bool EnrollmentNewBasicCheck(string UPSID, string DALSALOREmailAddress)
        {
            // True only when both values are non-null and non-empty; a whitespace-only value still
            // counts as present.
            if (!string.IsNullOrEmpty(UPSID) && (!string.IsNullOrEmpty(DALSALOREmailAddress)))
            {
                return true;
            }

            return false;
        }

        public static string IsNewBasicSuccessString(string displayMessage)
        {
            var defaultNewBasicString = AppStringResources.enroll_success_text;

            if (!string.IsNullOrEmpty(displayMessage))
            {
                return displayMessage + defaultNewBasicString[0].ToString(CultureInfo.InvariantCulture).ToLowerInvariant() + defaultNewBasicString.Substring(1);
            }
            else
            {
                return defaultNewBasicString;
            }
        }

        public static bool NewPremEnrollmentCheck(EnrollmentFlowEnum _enrollmentFlowEnum)
        {
            // Only EnrollPremium yields true; every other flow value gives false.
            if (_enrollmentFlowEnum == EnrollmentFlowEnum.EnrollPremium)
            {
                return true;
            }

            return false;      
        }
    }
}
