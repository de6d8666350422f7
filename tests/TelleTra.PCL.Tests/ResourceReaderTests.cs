/*
 * Reads country, address, list, culture, speech-phrase and locator data through the static
 * ResourceReader and checks known entries in each. The tests also check what comes back for a code
 * or name the reader does not know. They cover the fallbacks used when a country or culture has no
 * data of its own: the United States address form, the neutral arrays and the base phrase file.
 * The tests share no state and need no setup.
 */
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xunit;

namespace TelleTra.PCL.Tests
{
    public class ResourceReaderTests
    {
        private static readonly CultureInfo EnUs = new CultureInfo("en-US");

        [Fact]
        public void CountryInfoIsReadFromTheEmbeddedCountryData()
        {
            var us = ResourceReader.GetCountryInfo("US");

            Assert.Equal("1", us.PhoneCountryCode);
            Assert.True(us.AppMyChoiceCountry);
            Assert.Contains("en~en-US~en-US", us.LanguagesAndCultureInfo);
            // An unknown country code gives null rather than an empty record.
            Assert.Null(ResourceReader.GetCountryInfo("ZZ"));
            Assert.Contains("US", ResourceReader.GetSupportedMyChoiceCountriesFromXml());
            // US is in the group this check asks about and DE is not.
            Assert.True(ResourceReader.IsGroupACountry("US"));
            Assert.False(ResourceReader.IsGroupACountry("DE"));
        }

        [Fact]
        public void AddressFieldsComeFromTheCountryOrFallBackToTheUnitedStates()
        {
            var gb = ResourceReader.GetAddressEntryFields("GB", false).ToList();
            var fr = ResourceReader.GetAddressEntryFields("FR", false).ToList();

            // The GB form labels its city field with the post-town string and has no state field.
            Assert.Contains(gb, f => f.ID == "AddressField_city" && f.Name == AppStringResources.addr_posttown);
            Assert.DoesNotContain(gb, f => f.ID == "AddressField_state");
            // France has no fields of its own: it gets the US form, state included.
            Assert.Equal(
                ResourceReader.GetAddressEntryFields("US", false).Select(f => f.ID),
                fr.Select(f => f.ID));
            var postal = fr.Single(f => f.ID == "AddressField_postal");
            // The fallback form keeps the US field settings as well as the field IDs, here the
            // required flag and the layout column.
            Assert.True(postal.IsRequired);
            Assert.Equal(6, postal.LayoutInfo.X);
        }

        [Fact]
        public void ListsComeFromTheCultureFileOrTheNeutralArrays()
        {
            // The German culture still yields "Germany", the English name.
            Assert.Equal("Germany", ResourceReader.GetFullCountryName("DE", new CultureInfo("de-DE")));
            Assert.Equal("CA", ResourceReader.GetCountryCodeFromName("Canada", EnUs));
            Assert.Contains(new System.Collections.Generic.KeyValuePair<string, string>("TX", "Texas"), ResourceReader.GetStateList("US", EnUs));
            Assert.Equal("Ontario", ResourceReader.GetFullStateNameFromCode("ON", "CA", EnUs));
            // hoursArray24hrFormat holds 24 entries, while an unknown array name gives an empty
            // list rather than null.
            Assert.Equal(24, ResourceReader.GetArrays("hoursArray24hrFormat", EnUs).Count);
            Assert.Empty(ResourceReader.GetArrays("noSuchArray", EnUs));
            Assert.NotEmpty(ResourceReader.GetSupportedCarriers());
        }

        [Fact]
        public void SupportedCulturesAndSpeechPhrasesAreRead()
        {
            var english = ResourceReader.GetSupportedCultures("en");
            Assert.Contains(english, c => c.Country == "US" && c.DefaultForLanguage);
            // An unknown language gives null, unlike GetArrays, which gives an empty list.
            Assert.Null(ResourceReader.GetSupportedCultures("xx"));
            // No "asr-en-US.xml" ships: the lookup falls back to the base phrases.
            Assert.Equal("track a package", ResourceReader.GetASRText("US", "en")["track_package"]);
        }

        [Fact]
        public void LocatorCountriesAreGroupedByLocatorType()
        {
            var countries = ResourceReader.GetLocatorCountries();

            // The dictionary values come back as object, so each one is cast to List<string>
            // before it is searched.
            Assert.Contains("US", (System.Collections.Generic.List<string>)countries["dynamicCountries"]);
            Assert.Contains("IE", (System.Collections.Generic.List<string>)countries["shippingPathCountries"]);
            Assert.Contains("MX", (System.Collections.Generic.List<string>)countries["locationPathCountries"]);
        }
    }
}
