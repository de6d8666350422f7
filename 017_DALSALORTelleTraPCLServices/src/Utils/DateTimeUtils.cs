/*
 * Computes an expiry time by adding a span to the current UTC time. If the sum falls outside the
 * representable range, it returns DateTime.MinValue or MaxValue, chosen by the sign of the span's
 * Milliseconds part.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Utils
{
    public static class DateTimeUtils
    {
        public static DateTime GetExpiration(TimeSpan timeSpan)
        {
            DateTime dateTime;

            try
            {
                dateTime = DateTime.UtcNow;
                dateTime = dateTime.Add(timeSpan);
            }
            catch
            {
                dateTime = timeSpan.Milliseconds < 0 ? DateTime.MinValue : DateTime.MaxValue;
            }

            return dateTime;
        }
    }
}
