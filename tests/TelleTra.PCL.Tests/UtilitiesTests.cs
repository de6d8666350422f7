/*
 * Checks formatting and identification utilities under a fixed en-US locale and culture that the
 * constructor sets before every test. The tests feed small literal inputs and compare against
 * exact display strings or accepted values. Some tests work out their expected values with .NET's
 * own formatting. Time assertions replace U+202F with a space so they hold whichever separator the
 * runtime's culture data uses.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The formatting and identification utilities the screens rest on: hours of operation,
    /// input masks, tracking-number types and distances by locale.
    /// </summary>
    public class UtilitiesTests
    {
        /// <summary>
        /// AppValues.SelectedLocale is static, and the region test changes it, so each test starts
        /// from en-US again.
        /// </summary>
        public UtilitiesTests()
        {
            AppValues.SelectedLocale = new Locale("en", "US");
            AppValues.FormattingCulture = new CultureInfo("en-US");
        }

        /// <summary>
        /// Days are two-digit codes, and times are HHmm strings.
        /// </summary>
        private static OperatingScheduleType Day(string day, string open, string close) =>
            new OperatingScheduleType { DayOfWeek = day, OpenTime = open, CloseTime = close };

        [Fact]
        public void HoursOfOperationGroupEqualDaysAndListSundayLast()
        {
            // Traced through the expected lines: "01" is Sunday, and it is listed last. "02" to
            // "04" share the same hours and fold into one range. "05" appears twice, giving
            // Thursday two openings.
            var schedule = new List<OperatingScheduleType>
            {
                Day("01", "1000", "1400"),
                Day("02", "0800", "1700"),
                Day("03", "0800", "1700"),
                Day("04", "0800", "1700"),
                Day("05", "0900", "1200"),
                Day("05", "1300", "1800"),
            };

            // ICU separates the time from AM/PM with a narrow no-break space.
            var lines = DateTimeFormatter.GetHoursOfOperationAsString(schedule).Select(l => l.Replace('\u202F', ' '));

            // Each line reads day or day range, "=", then the openings separated by ";".
            Assert.Equal(new[]
            {
                "Monday - Wednesday=08:00 AM - 05:00 PM",
                // A day's second opening is appended in the culture's short time.
                "Thursday=09:00 AM - 12:00 PM;1:00 PM - 6:00 PM",
                "Sunday=10:00 AM - 02:00 PM",
            }, lines);
        }

        [Fact]
        public void ALocationHourOfZeroIsMidnight()
        {
            // An hour given as "0" is shown as 12:00 AM.
            Assert.Equal("12:00 AM", new DALSALOR.TelleTra.PCL.Services.Models.Locator.DropLocationType().getFormattedHoursForDay("0").Replace('\u202F', ' '));
        }

        [Fact]
        public void InputMasksFormatAndRejectText()
        {
            var phone = new MaskExpression("(000) 000-0000");

            // Ten digits fill the mask's ten 0 slots. Five digits leave it unfilled, and TryMask
            // returns false.
            Assert.True(phone.TryMask("5551234567", out var masked));
            Assert.Equal("(555) 123-4567", masked);
            Assert.False(phone.TryMask("55512", out _));
        }

        [Fact]
        public void TrackingNumbersWithALeadingOneZNeedTheirCheckDigit()
        {
            var identifier = new TrackingNumberIdentifier();
            // The first 17 characters are kept, and each digit 0 to 9 is tried as the 18th.
            var stem = "1Z4A52E70312345678".Substring(0, 17);

            // Only 3 and 7 pass, and 3 + 7 = 10, which is the sum's last digit and its complement
            // to ten.
            var accepted = Enumerable.Range(0, 10)
                .Where(d => identifier.GetTrackingNumberType(stem + d) == TrackingNumberValidationResponse.TRACK_NUM_TYPE_1Z)
                .ToList();

            // The check digit passes as the sum's last digit or as its complement to ten.
            Assert.Equal(new[] { 3, 7 }, accepted);
            // A wrong check digit is not taken for another type either.
            Assert.Equal(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID, identifier.GetTrackingNumberType(stem + 0));
            // Inputs too short to be any type come back INVALID rather than throwing.
            Assert.Equal(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID, identifier.GetTrackingNumberType("1"));
            Assert.Equal(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID, identifier.GetTrackingNumberType(""));
        }

        [Fact]
        public void ARegionValueFollowsTheLocaleEachTimeItIsRead()
        {
            // The cast to string reads AppValues.SelectedLocale at that moment. es-PR picks PR,
            // and en-CA, which has no field here, falls to Default.
            var value = new DALSALOR.TelleTra.PCL.Utilities.Utils.Selectors.ForRegion<string> { US = "us", PR = "pr", Default = "other" };

            Assert.Equal("us", (string)value);
            AppValues.SelectedLocale = new Locale("es", "PR");
            Assert.Equal("pr", (string)value);
            AppValues.SelectedLocale = new Locale("en", "CA");
            Assert.Equal("other", (string)value);
        }

        [Fact]
        public void DistancesUseTheLocaleSeparators()
        {
            var us = new CultureInfo("en-US");
            var de = new CultureInfo("de-DE");

            // The expected text is built with the same culture's "N" format, so the test follows
            // the runtime's separators.
            Assert.Equal(12.5.ToString("N", us) + " mi", LocaleUtils.GetDistanceText("12.5", "mi", us));
            Assert.Equal(12.5.ToString("N", de) + " km", LocaleUtils.GetDistanceText("12.5", "km", de));
            // de-DE writes the decimal comma and two decimals: "12.5" becomes "12,50".
            Assert.Equal("12,50", LocaleUtils.FormatDistanceForLocale("12.5", de));
            // A null distance gives null rather than an exception.
            Assert.Null(LocaleUtils.GetDistanceText(null, "km", new CultureInfo("de-DE")));
        }
    }
}
