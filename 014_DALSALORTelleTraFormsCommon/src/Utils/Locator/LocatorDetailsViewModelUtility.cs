/*
 * Builds screen-reader labels for a phone number field by joining localized resource strings with
 * commas; one method puts the number itself in front and the other leaves it out.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Locator
{
    public class LocatorDetailsViewModelUtility
    {
        public LocatorDetailsViewModelUtility()
        {

        }

        public static string PhoneNumberAutomationProperties(string PhoneNumber)
        {
            // No separator is inserted between the number and the first resource string, so any
            // spacing must come from that resource.
            return PhoneNumber + AppStringResources.phoneNumber_accessibility +","+ AppStringResources.accessibility_button + "," + AppStringResources.accessibilityDoubleTapToActivate; 
        }

        public static string PhoneNumberAutomationPropertiesNoText()
        {
            return AppStringResources.phoneNumber_accessibility + "," + AppStringResources.accessibility_button + "," + AppStringResources.accessibilityDoubleTapToActivate;
        }
    }
}
