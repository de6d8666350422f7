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

        [Theory]
        [InlineData(HomePageTabSelectionType.Track_Tab)]
        [InlineData(HomePageTabSelectionType.Manage_Tab)]
        [InlineData(HomePageTabSelectionType.Outbound_Tab)]
        public void HomePageTabAndCarouselPositionConvertBothWays(HomePageTabSelectionType tab)
        {
            var converter = new HomePageCardConverter();

            var position = Convert(converter, tab, "TabIndexFromSelectionType");
            var back = converter.ConvertBack(position.ToString(), typeof(HomePageTabSelectionType), null, CultureInfo.InvariantCulture);

            Assert.Equal(tab, back);
        }
    }
}
