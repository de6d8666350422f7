namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    #region Usings
    using DALSALOR.TelleTra.PCL.Resources.Resx;

    #endregion Usings

    /// <summary>
    /// Utils used with LocationsFilterPage
    /// </summary>
    public static class LocationsFilterPageUtils
    {
        /// <summary>
        /// Returns appropriate accessibility text for open switch
        /// </summary>
        public static string GetAccessibilityOpenLocationSwitch(bool useOpenTime = false)
        {
            // Determine to read enabled or disabled based on switch state
            return useOpenTime ? AppStringResources.accessibility_locations_toggle_closed : AppStringResources.accessibiility_locations_toggle_open;
        }

        /// <summary>
        /// Returns appropriate accessibility text for drop off switch
        /// </summary>
        public static string GetAccessibilityDropoffSwitch(bool useDropOffDeadline = false)
        {
            // Determine to read enabled or disabled based on switch state
            return useDropOffDeadline ? AppStringResources.accessibility_dropoff_deadline_enabled : AppStringResources.accessibility_dropoff_deadline_disabled;
        }

        /// <summary>
        /// Returns appropriate accessbility text for day of week spinner
        /// </summary>
        public static string GetAccessibilityDayOfWeekSpinner(string dayOfWeek = "")
        {
            // When a day is given, the label reads the open-from text, the day, a period pause and
            // then the select prompt; a blank day reads the prompt alone.
            return (!string.IsNullOrWhiteSpace(dayOfWeek)) ? AppStringResources.accessibility_open_from + dayOfWeek + " ." + AppStringResources.accessibility_select_day_drop_down : AppStringResources.accessibility_select_day_drop_down;
        }

        /// <summary>
        /// Returns appropriate accessbility text for open time spinner
        /// </summary>
        public static string GetAccessibilityOpenTime(string openTime = "")
        {
            // Same pattern as the day label: the current open time is read before the prompt only
            // when it is not blank.
            return (!string.IsNullOrWhiteSpace(openTime)) ? AppStringResources.accessibility_open_from + openTime + " ." + AppStringResources.accessibility_select_opening_dropdown : AppStringResources.accessibility_select_opening_dropdown;
        }

        /// <summary>
        /// Returns appropriate accessbility text for close time spinner
        /// </summary>
        public static string GetAccessibilityCloseTime(string closeTime = "")
        {
            // The close-time label uses the open-to text as its lead-in, then the time and the
            // closing prompt.
            return (!string.IsNullOrWhiteSpace(closeTime)) ? AppStringResources.accessibility_open_to + closeTime + " ." + AppStringResources.accessibility_select_closing_dropdown : AppStringResources.accessibility_select_closing_dropdown;
        }

        /// <summary>
        /// Returns appropriate accessbility text for drop off end time spinner
        /// </summary>
        public static string GetAccessibilityDropOffEndTime(string dropOffEndTime = "")
        {
            // The drop-off time text leads the current deadline, then the deadline prompt; a blank
            // value reads the prompt alone.
            return (!string.IsNullOrWhiteSpace(dropOffEndTime)) ? AppStringResources.accessibility_dropoff_time + dropOffEndTime + " ." + AppStringResources.accessibility_select_dropoff_deadline : AppStringResources.accessibility_select_dropoff_deadline;
        }

        /// <summary>
        /// Returns appropriate accessbility text for drop off service type spinner
        /// </summary>
        public static string GetAccessibilityDropOffServiceType(string dropOffServiceType = "")
        {
            // The service type is read before the prompt only when one is selected.
            return (!string.IsNullOrWhiteSpace(dropOffServiceType)) ? AppStringResources.accessibility_service_type + dropOffServiceType + " ." + AppStringResources.accessibility_service_type_select : AppStringResources.accessibility_service_type_select;
        }

        /// <summary>
        /// Returns appropriate accessbility text for sort by location spinner
        /// </summary>
        public static string GetAccessibilitySortByLocation(string sortByLocation = "")
        {
            // The chosen sort order is read before the sort prompt; with no choice, only the
            // prompt is read.
            return (!string.IsNullOrWhiteSpace(sortByLocation)) ? AppStringResources.accessibility_sort_by + sortByLocation + " ." + AppStringResources.accessibility_select_sort : AppStringResources.accessibility_select_sort;
        }
    }
}
