/*
 * Builds screen-reader text for the two destination preference options. Each appends the
 * accessibility_designate_UAP hint after a period and space, or returns the hint alone when the
 * option text is blank.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public static class SelectDestinationPreferencePageUtils
    {
        public static string GetSendAllTextAccessibilityMessage(string sendAllTextString)
        {
            if (!string.IsNullOrWhiteSpace(sendAllTextString))
            {
                return sendAllTextString + ". " + AppStringResources.accessibility_designate_UAP;
            }
            else
            {
                return AppStringResources.accessibility_designate_UAP;
            }
        }

        /// <summary>
        /// Behaves the same as the send-all helper.
        /// </summary>
        public static string GetOneAttemptAccessibilityMessage(string oneAttemptString)
        {
            if (!string.IsNullOrWhiteSpace(oneAttemptString))
            {
                return oneAttemptString + ". " + AppStringResources.accessibility_designate_UAP;
            }
            else
            {
                return AppStringResources.accessibility_designate_UAP;
            }
        }
    }
}
