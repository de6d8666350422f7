using System.Globalization;
using System.Linq;
using System.Reflection;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xunit;

namespace TelleTra.PCL.Tests
{
    public class AppStringResourcesTests
    {
        [Fact]
        public void StringPropertiesReadTheEmbeddedResx()
        {
            Assert.Equal("Version {0} {1}", AppStringResources.aboutVersionText);
            // A key of the chunk that was missing between the split Designer files.
            Assert.Equal("Open 24 hours", AppStringResources.open_24_hours);
            Assert.Equal("Error 20001", ErrorStringResources.ERROR_20001);
        }

        [Fact]
        public void EveryStringPropertyHasAValue()
        {
            foreach (var type in new[] { typeof(AppStringResources), typeof(ErrorStringResources) })
            {
                var empty = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(string))
                    .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                    .Select(p => p.Name)
                    .ToList();
                Assert.Empty(empty);
            }
        }

        [Fact]
        public void AnUntranslatedCultureFallsBackToTheNeutralStrings()
        {
            var before = AppStringResources.Culture;
            try
            {
                AppStringResources.Culture = new CultureInfo("de-DE");
                Assert.Equal("Version {0} {1}", AppStringResources.aboutVersionText);
            }
            finally
            {
                AppStringResources.Culture = before;
            }
        }
    }
}
