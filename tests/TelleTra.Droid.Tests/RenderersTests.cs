using System.Collections.Generic;
using System.Linq;
using Android.Text;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

// Each class starts the app on the one host of this process: one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelleTra.Droid.Tests
{
    /// <summary>
    /// The renderers that the Forms platform stand-in creates for the shown pages. The app in
    /// this process stays behind its terms (nothing accepts them).
    /// </summary>
    public class RenderersTests : IClassFixture<TelleTraHost>
    {
        static IEnumerable<Element> Tree(Element e) =>
            new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        // A page of the app with the track field (an EditFieldExt) and its scan button gets 013's
        // renderers, and the accessibility effect attaches to the button; a web page of the app
        // gets its URL loaded into the native web view; a page that goes has its renderers
        // disposed.
        [Fact]
        public void Renderers_OfTheShownPages_SetUpTheirNativeViews()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance?.MainPage is NavigationPage));
            var navigation = (NavigationPage)App.Instance.MainPage;
            var home = new HomePage();
            navigation.PushAsync(home);
            BorderlessEntryControl entry = null;
            Assert.True(TelleTraHost.Until(() => Platform.GetRenderer(entry = Tree(home).OfType<EditFieldExt>().SelectMany(Tree).OfType<BorderlessEntryControl>().First()) != null));
            var entryRenderer = Assert.IsType<BorderlessEntryControlRenderer>(Platform.GetRenderer(entry));
            Assert.True(entryRenderer.Control.InputType.HasFlag(InputTypes.TextFlagNoSuggestions));
            var scan = Tree(home).OfType<ButtonExt>().First(b => Accessibility.GetAutomationName(b) == "camera_default");
            var scanRenderer = Assert.IsType<ButtonExtRenderer>(Platform.GetRenderer(scan));
            Assert.Equal(AppStringResources.mobile_barcode_scanner, scanRenderer.Control.ContentDescription);

            const string url = "http://127.0.0.1:9/fmd?id=42";
            var fmd = new FollowMyDeliveryWebView(url);
            navigation.PushAsync(fmd);
            var web = Tree(fmd).OfType<BaseWebviewExt>().Single();
            Assert.True(TelleTraHost.Until(() => (Platform.GetRenderer(web) as WebViewRenderer)?.Control?.Url == url));

            navigation.PopAsync();
            navigation.PopAsync();
            Assert.True(TelleTraHost.Until(() => Platform.GetRenderer(web) == null && Platform.GetRenderer(entry) == null));
        }

        // The login page's user ID field takes at most 50 characters: its native field's length
        // filter holds that limit.
        [Fact]
        public void EntryRenderer_OfAFieldWithAMaximumLength_LimitsItsNativeField()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance?.MainPage is NavigationPage));
            var navigation = (NavigationPage)App.Instance.MainPage;
            var login = new DALSALOR.TelleTra.Forms.Views.Login.LoginSelectionPage();
            navigation.PushAsync(login);
            var userId = Tree(login).OfType<EditFieldExt>().Single(f => f.MaxLength == 50);
            BorderlessEntryControl entry = null;
            Assert.True(TelleTraHost.Until(() => Platform.GetRenderer(entry = Tree(userId).OfType<BorderlessEntryControl>().First()) != null));
            var filter = Assert.IsType<InputFilterLengthFilter>(((BorderlessEntryControlRenderer)Platform.GetRenderer(entry)).Control.GetFilters()[0]);
            Assert.Equal(50, filter.Max);
            navigation.PopAsync();
        }
    }
}
