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
using DALSALOR.TelleTra.PCL.Services.Models.Common;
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

        // Words capitalises each word's first letter and keeps what is typed; all characters
        // capitalises every letter and upper-cases what is typed.
        [Fact]
        public void EntryRenderer_OfACapitalisedField_SetsItsCapitalisation()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance?.MainPage is NavigationPage));
            var navigation = (NavigationPage)App.Instance.MainPage;
            var words = new EditFieldExt { AutoCapitalization = AutoCapitalizationOption.Words };
            var characters = new EditFieldExt { AutoCapitalization = AutoCapitalizationOption.CapAllCharacters };
            navigation.PushAsync(new ContentPage { Content = new StackLayout { Children = { words, characters } } });
            FormsEditText Native(EditFieldExt field) => (Platform.GetRenderer(Tree(field).OfType<BorderlessEntryControl>().First()) as BorderlessEntryControlRenderer)?.Control;
            Assert.True(TelleTraHost.Until(() => Native(words) != null && Native(characters) != null));
            Assert.Equal(InputTypes.TextFlagCapWords, Native(words).InputType & (InputTypes.TextFlagCapWords | InputTypes.TextFlagCapCharacters));
            Assert.DoesNotContain(Native(words).GetFilters(), f => f is InputFilterAllCaps);
            Assert.Equal(InputTypes.TextFlagCapCharacters, Native(characters).InputType & (InputTypes.TextFlagCapWords | InputTypes.TextFlagCapCharacters));
            Assert.Contains(Native(characters).GetFilters(), f => f is InputFilterAllCaps);
            navigation.PopAsync();
        }

        // A field laid out away from the origin keeps its own right and bottom padding, not its
        // edge coordinates.
        [Fact]
        public void EntryRenderer_OfAFieldLaidOutAwayFromTheOrigin_KeepsItsPadding()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null));
            var renderer = new LaidOutEntryRenderer(TelleTraHost.Main);
            renderer.SetElement(new BorderlessEntryControl());
            var control = (LaidOutEditText)renderer.Control;
            Assert.Equal(new[] { 0, control.PaddingTop, control.PaddingRight, control.PaddingBottom }, control.Padding);
        }

        class LaidOutEntryRenderer : BorderlessEntryControlRenderer
        {
            public LaidOutEntryRenderer(Android.Content.Context context) : base(context) { }
            protected override FormsEditText CreateNativeControl() => new LaidOutEditText(Context) { Left = 40, Top = 200, Right = 1080, Bottom = 400 };
        }

        class LaidOutEditText : FormsEditText
        {
            public int[] Padding;
            public LaidOutEditText(Android.Content.Context context) : base(context) { }
            public override void SetPadding(int left, int top, int right, int bottom) => Padding = new[] { left, top, right, bottom };
        }
    }
}
