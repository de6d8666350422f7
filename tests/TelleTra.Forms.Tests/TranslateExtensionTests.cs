using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Utils.Localization;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// {Translate key} in the pages' XAML: the app string of the key, or the key itself when there is none.
    /// </summary>
    public class TranslateExtensionTests
    {
        [Fact]
        public void ShowsAnUnknownKeyAsItIs()
        {
            AppValues.TranslationCulture = CultureInfo.GetCultureInfo("en-US");

            Assert.Equal("no_such_key_anywhere", new TranslateExtension { Text = "no_such_key_anywhere" }.ProvideValue(null));
        }
    }
}
