/*
 * Checks that HomePageCardConverter turns a home page tab into a carousel position and turns that
 * position back into the same tab. The Convert helper calls any converter with an object target
 * type and the invariant culture.
 */
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xunit;

namespace TelleTra.Forms.Tests
{
    public class ConverterTests
    {
        private static object Convert(Xamarin.Forms.IValueConverter converter, object value, object parameter = null)
            => converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

        [Fact]
        public void HomePageTabAndCarouselPositionConvertBothWays()
        {
            var converter = new HomePageCardConverter();
            var tab = HomePageTabSelectionType.Manage_Tab;

            // The TabIndexFromSelectionType parameter picks the tab-to-position direction;
            // ConvertBack then gets the position as a string and no parameter.
            var position = Convert(converter, tab, "TabIndexFromSelectionType");
            var back = converter.ConvertBack(position.ToString(), typeof(HomePageTabSelectionType), null, CultureInfo.InvariantCulture);

            Assert.Equal(tab, back);
        }
    }
}
