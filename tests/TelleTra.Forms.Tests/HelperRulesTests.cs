using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xunit;

namespace TelleTra.Forms.Tests
{
    public class HelperRulesTests
    {
        [Theory]
        [InlineData(true, LoginStateEnum.LoggedIn, "US", true)]
        [InlineData(false, LoginStateEnum.LoggedIn, "US", false)]
        [InlineData(true, LoginStateEnum.Anonymous, "US", false)]
        [InlineData(true, LoginStateEnum.LoggedIn, "FR", false)]
        public void SettingsMenuNeedsSettingsOnASignedInUserAndAMyChoiceCountry(bool showSettings, LoginStateEnum state, string country, bool shown)
        {
            Assert.Equal(shown, MenuPageUtils.ShowSettingsMenuItem(showSettings, state, new List<string> { "US", "CA" }, country));
        }

        [Theory]
        [InlineData("2125550100", "US", true)]
        [InlineData("212555010", "US", false)]
        [InlineData("212-555-0100", "US", false)]
        [InlineData("15112345678", "DE", true)]
        [InlineData("123", "DE", false)]
        public void SmsNumbersFollowTheCountrysNumbering(string number, string country, bool valid)
        {
            Assert.Equal(valid, AddSMSTextViewModelUtils.IsValidPhoneNumber(number, country));
        }

        [Theory]
        [InlineData("https://example.org/track?id=1", true)]
        [InlineData("http://127.0.0.1:5080/x", true)]
        [InlineData("ftp://example.org/file", false)]
        [InlineData("not a url", false)]
        [InlineData(null, false)]
        public void OnlyWebAddressesAreValid(string url, bool valid)
        {
            Assert.Equal(valid, FormUtils.IsValidUrl(url));
        }
    }
}
