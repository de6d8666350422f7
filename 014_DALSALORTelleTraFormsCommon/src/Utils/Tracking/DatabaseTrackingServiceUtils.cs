/*
 * Turns tracking service responses into TrackingDetailsForm and builds TrackingItem status
 * snapshots stamped with the device's local time.
 */
using System;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Tracking
{
    public static class DatabaseTrackingServiceUtils
    {
        public static TrackingDetailsForm GetValidTrackResponse(TrackResponseExt trackResponseExt)
        {
            TrackingDetailsForm result = null;
            // The result is null when the response is missing, is flagged with an error, or has no
            // inner TrackResponse.
            if (trackResponseExt != null && !trackResponseExt.HasError)
            {
                TrackResponse trackResponse = trackResponseExt.TrackResponse;
                // The flag passed to the conversion is true for every login state except
                // Anonymous.
                result = trackResponse?.ToTrackingResult(LocalStore.AppValues.LoggedInState != PCL.Resources.Enumerations.LoginStateEnum.Anonymous);
            }
            return result;
        }

        public static TrackingItem UpdateTrackingItemStatus(TrackingDetailsForm updatedStatus)
        {
            // updatedStatus must not be null. Only status, description and time are set on the new
            // item.
            return new TrackingItem
            {
                CurrentStatus = updatedStatus.CurrentStatus,
                StatusDescription = updatedStatus.StatusDescription,
                TimeStamp = DateTime.Now,
            };
        }

        public static TrackingItem UpdateTrackingItemNotAvailableStatus()
        {
            return new TrackingItem
            {
                CurrentStatus = "N",
                StatusDescription = AppStringResources.details_not_yet_available,
                TimeStamp = DateTime.Now,
            };
        }
    }
}
