using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Utils.CountryLanguage;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// Which countries a signed-in user may choose from the menu's country selection.
    /// </summary>
    public class CountryLanguageRulesTests
    {
        // A My Choice member picks a country while the My Choice country list is unknown: no
        // country is restricted, as with the other rules, and every country can be searched.
        [Fact]
        public void MyChoiceMemberWithoutTheCountryListSearchesAllCountries()
        {
            Assert.Equal(CountrySelectionFlowEnum.SearchAllCountries,
                CountryLanguageSelectionViewModelUtils.GetCountrySelectionOption(LoginStateEnum.LoggedInMyChoice, null, null, "DE", new List<string>()));
        }
    }
}
