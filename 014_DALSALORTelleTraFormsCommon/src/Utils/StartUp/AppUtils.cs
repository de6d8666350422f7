/*
 * Static predicates over a tracking form's choice response decide which delivery options the app
 * offers. IsShipmentReleaseEligible combines the staffed-location, feature-eligibility and
 * authorized-release checks, and IsEligibleForDriverInstructions relies on GetDirectToRetail. The
 * checks use null-conditional access, so a missing form or sub-object gives false instead of
 * throwing. The last two helpers decide whether a URI is left to the web layer and turn
 * push-notification fields into an IntentInformation.
 */
using System;
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Club;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Utils.StartUp
{
    public static class AppUtils
    {
        public static bool IsShipmentReleaseEligible(TrackingDetailsForm trackForm)
        {
            // Needs a response, rejects a leave-at code at a staffed location, then needs feature
            // eligibility or an existing authorization. Example: PKGREL is eligible but
            // LeaveAtCode is "M9", so the result is false.
            return trackForm?.MyChoiceResponse != null
                && !IsLeaveAtCodeSetAtStaffedLocation(trackForm)
                && (IsPackageReleaseOrEDNEligible(trackForm) || IsAuthorizedShipmentReleaseSet(trackForm));
        }

        public static bool IsLeaveAtCodeSetAtStaffedLocation(TrackingDetailsForm trackForm)
        {
            var leaveAtCode = trackForm?.MyChoiceResponse?.DeliveryInstructions?.LeaveAtCode;
            // An empty or missing code short-circuits to false before the staffed list is
            // consulted.
            return !string.IsNullOrEmpty(leaveAtCode) && IsStaffedLocation(leaveAtCode);
        }

        public static bool IsPackageReleaseOrEDNEligible(TrackingDetailsForm trackForm)
        {
            // Either feature flag on its own is enough.
            return trackForm?.MyChoiceResponse?.MyChoiceEligibility != null
                && (trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("PKGREL")
                || trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("EDN"));
        }

        public static bool IsAuthorizedShipmentReleaseSet(TrackingDetailsForm trackForm)
        {
            // Only tests that either field is non-null, so any present value counts as set.
            return trackForm?.MyChoiceResponse?.DeliveryInstructions != null && (trackForm.MyChoiceResponse.DeliveryInstructions.DriverReleaseExists != null
                || trackForm.MyChoiceResponse.DeliveryInstructions.EDNExists != null);
        }

        public static bool IsStaffedLocation(string leaveAtSelected)
        {
            // The match is exact and case-sensitive, so "zg" does not count as staffed.
            return !string.IsNullOrEmpty(leaveAtSelected) &&
                    (string.Equals(leaveAtSelected, "ZG")
                     || string.Equals(leaveAtSelected, "M9")
                     || string.Equals(leaveAtSelected, "M6")
                     || string.Equals(leaveAtSelected, "M4")
                     || string.Equals(leaveAtSelected, "ZH"));
        }


        public static bool IsEligibleForDriverInstructions(TrackingDetailsForm trackForm)
        {
            var isPackageOrUpgradeWithDriverInstructions = trackForm?.MyChoiceResponse?.DeliveryInstructions != null;
            // A null package makes this false, and also makes the next condition false, because
            // GetDirectToRetail(null) returns null.
            var isNotDoneAndNotFutureDirectRetail = (trackForm?.TrackPackage != null && GetDirectToRetail(trackForm.TrackPackage) == null);
            // A package with a direct-to-retail option qualifies only while CurrentStatus is
            // present and differs from "040".
            var isFutureDirectRetailAndNotDelivered = (GetDirectToRetail(trackForm?.TrackPackage) != null &&
                                                        (trackForm?.CurrentStatus != null && trackForm.CurrentStatus != "040"));

            var availableForLeaveAt =      isNotDoneAndNotFutureDirectRetail || isFutureDirectRetailAndNotDelivered;
            // LEAVEAT counts when it is granted either plainly or with authentication.
            var leaveAtFeatureActive = trackForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                (trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("LEAVEAT")
                    || trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("LEAVEAT"));

            return isPackageOrUpgradeWithDriverInstructions && availableForLeaveAt && leaveAtFeatureActive;
        }

        public static string GetDirectToRetail(PackageType package)
        {
            // Returns at the first service option whose type code is "259". The localized yes
            // string only serves as a non-null marker, and callers here compare the result only
            // against null.
            if (package?.PackageServiceOption?.Count > 0)
            {
                for (int i = 0; i < package.PackageServiceOption.Count; i++)
                {
                    var item = package.PackageServiceOption[i];
                    if (item != null)
                    {
                        if (item.Type?.Code != null && item.Type.Code.Equals("259"))
                        {
                            return AppStringResources.confirm_yes;
                        }
                    }
                }
            }
            return null;
        }

        public static bool IsNotHandledByNativeCode(Uri uri)
        {
            // True for any URI whose absolute form lacks "/chat"; a null uri gives false.
            return (uri?.AbsoluteUri != null ? !uri.AbsoluteUri.Contains("/chat") :false);
        }

        public static IntentInformation BuildIntentInformationForPushNotification(string trackingNumber, string cta = null, string fmdurl = null, LocationInfo locationInfo = null)
        {
            IntentInformation intentInformation = null;

            // The tracking-details intent is the default; a recognized cta below replaces it
            // entirely.
            if (!string.IsNullOrWhiteSpace(trackingNumber))
            {
                intentInformation = new IntentInformation
                {
                    TrackingNumber = trackingNumber,
                    CallToActionType = CallToActionType.TRACKING,
                    CallToAction = CallToAction.DETAILS,
                };
            }

            if (!string.IsNullOrWhiteSpace(cta))
            {
                // FMDACTION without fmdurl matches none of the later branches either, so the
                // default intent, or null, is kept.
                if (cta.Equals("FMDACTION") && !string.IsNullOrWhiteSpace(fmdurl))
                {
                    intentInformation = new IntentInformation
                    {
                        TrackingNumber = trackingNumber,
                        CallToActionType = CallToActionType.WEBVIEW,
                        CallToAction = CallToAction.VIEW_FUTURE_DELIVERY,
                        fmdURL = fmdurl
                    };
                }
                else if (cta.Equals("DIACTION"))
                {
                    intentInformation = new IntentInformation
                    {
                        TrackingNumber = trackingNumber,
                        CallToActionType = CallToActionType.TRACKING,
                        CallToAction = CallToAction.LEAVE_AT
                    };
                }
                else if (cta.Equals("DIRECTIONACTION") && locationInfo != null)
                {
                    // The directions intent carries no tracking number, only the location.
                    intentInformation = new IntentInformation
                    {
                        CallToAction = CallToAction.POP_D,
                        DALSALORAccessPointLocation = locationInfo,
                        CallToActionType = CallToActionType.WEBVIEW,
                    };
                }
                else if (cta.Equals("DCACTION"))
                {
                    intentInformation = new IntentInformation
                    {
                        TrackingNumber = trackingNumber,
                        CallToActionType = CallToActionType.TRACKING,
                        CallToAction = CallToAction.SUPPORT
                    };
                }
            }

            // Null when trackingNumber is blank and no cta branch matched. A blank number with
            // "DIACTION" still yields a LEAVE_AT intent carrying that blank number.
            return intentInformation;
        }
    }
}
