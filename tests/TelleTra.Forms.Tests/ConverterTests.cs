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
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("Jane", true)]
        public void NullOrEmptyShowsOnlyTextAndItsOppositeOnlyTheMissingValue(string value, bool hasText)
        {
            Assert.Equal(hasText, Convert(new NullOrEmptyToBoolConverter(), value));
            Assert.Equal(!hasText, Convert(new NotNullOrEmptyToBoolConverter(), value));
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("0.00", false)]
        [InlineData("0", false)]
        [InlineData("12.50", true)]
        [InlineData("n/a", false)]
        [InlineData(0, false)]
        [InlineData(3, true)]
        public void NotZeroShowsOnlyAmountsAboveOrBelowZero(object value, bool expected)
        {
            Assert.Equal(expected, Convert(new NotZeroConverter(), value));
        }

        [Theory]
        [InlineData(PageViewType.List, false)]
        [InlineData(PageViewType.Map, true)]
        public void ChainedConvertersRunInOrder(PageViewType viewType, bool mapShown)
        {
            // The pickup-location page shows the map where the list is not: list check, then negation.
            var converter = new ChainingConverter { new MapListViewConverter(), new BooleanNegationConverter() };

            Assert.Equal(mapShown, Convert(converter, viewType));
        }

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
