/*
 * Formats a delivery window as "start - end" text from the four-digit 24-hour times on a
 * DeliveryWindowType. The timeType constant picks either the confirmed pair or the estimated pair.
 * Each time is checked and parsed with the HHmm pattern, then rendered in 12-hour or 24-hour form.
 * Any other timeType yields null.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Utilities.Extensions
{

    public static class DeliveryWindowTypeExtension
    {
        /// <summary>
        /// The null check on value runs first. timeType is then compared with Equals, so a null
        /// timeType throws NullReferenceException before either branch runs.
        /// </summary>
        public static string GetTimeInterval(this DeliveryWindowType value, string timeType, bool is12HrFormat = true)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException($"Time interval string cannot be obtained on an null {typeof(DeliveryWindowType)?.ToString()}");
            }

            if (timeType.Equals(MyChoiceConstants.PKG_DISPLAY_CDW))
            {

                // Both ends must be present. A missing end throws ArgumentException naming the
                // property before any parsing starts.
                if (string.IsNullOrEmpty(value.ConfirmedDeliveryWindowStartTime)) { throw new System.ArgumentException($"The {nameof(value.ConfirmedDeliveryWindowStartTime)} property value cannot be null or empty"); }
                if (string.IsNullOrEmpty(value.ConfirmedDeliveryWindowEndTime)) { throw new System.ArgumentException($"The {nameof(value.ConfirmedDeliveryWindowEndTime)} property value cannot be null or empty"); }

                var windowStartTime_converted = DateTime.MinValue;
                var windowEndTime_converted = DateTime.MinValue;

                var format24Hrs = "HHmm";
                // HHmm with AllowWhiteSpaces tolerates surrounding blanks but needs a valid hour
                // and minute. "0930" parses, while "2400" fails and throws. Only the time part of
                // the parsed DateTime is used.
                if (!DateTime.TryParseExact(value.ConfirmedDeliveryWindowStartTime, format24Hrs, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out windowStartTime_converted))
                { throw new System.ArgumentException($"Invalid date string for {nameof(value.ConfirmedDeliveryWindowStartTime)} property value. Expected format: {format24Hrs}"); }
                if (!DateTime.TryParseExact(value.ConfirmedDeliveryWindowEndTime, format24Hrs, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out windowEndTime_converted))
                { throw new System.ArgumentException($"Invalid date string for {nameof(value.ConfirmedDeliveryWindowEndTime)} property value. Expected format: {format24Hrs}"); }

                // "h:mm tt" drops the leading hour zero and adds an AM/PM designator. This branch
                // formats with the current thread culture, so the designator text follows that
                // culture.
                var finalFormat = is12HrFormat ? "h:mm tt" : "H:mm";
                return string.Format("{0} - {1}", windowStartTime_converted.ToString(finalFormat), windowEndTime_converted.ToString(finalFormat));
            }
            else if (timeType.Equals(MyChoiceConstants.PKG_DISPLAY_EDW))
            {

                if (string.IsNullOrEmpty(value.EstDeliveryWindowStartTime)) { throw new System.ArgumentException($"The {nameof(value.EstDeliveryWindowStartTime)} property value cannot be null or empty"); }
                if (string.IsNullOrEmpty(value.EstDeliveryWindowEndTime)) { throw new System.ArgumentException($"The {nameof(value.EstDeliveryWindowEndTime)} property value cannot be null or empty"); }

                var windowStartTime_converted = DateTime.MinValue;
                var windowEndTime_converted = DateTime.MinValue;

                var format24Hrs = "HHmm";
                if (!DateTime.TryParseExact(value.EstDeliveryWindowStartTime, format24Hrs, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out windowStartTime_converted))
                { throw new System.ArgumentException($"Invalid date string for {nameof(value.EstDeliveryWindowStartTime)} property value. Expected format: {format24Hrs}"); }
                if (!DateTime.TryParseExact(value.EstDeliveryWindowEndTime, format24Hrs, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out windowEndTime_converted))
                { throw new System.ArgumentException($"Invalid date string for {nameof(value.EstDeliveryWindowEndTime)} property value. Expected format: {format24Hrs}"); }

                var finalFormat = is12HrFormat ? "h:mm tt" : "H:mm";
                // Unlike the confirmed branch, the estimated times are rendered with the invariant
                // culture. Start "0930" and end "1400" give "9:30 AM - 2:00 PM" in 12-hour mode
                // and "9:30 - 14:00" otherwise.
                return string.Format("{0} - {1}", windowStartTime_converted.ToString(finalFormat, CultureInfo.InvariantCulture), windowEndTime_converted.ToString(finalFormat, CultureInfo.InvariantCulture));
            }
            else
            {
                // A timeType other than the two display constants returns null rather than
                // throwing, so callers must handle a null string.
                return null;
            }
        }
    }
}
