using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Droid.Providers.Services;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The tracking screens against the backend stand-in: a tracking link's call to action, the
    /// details page's dates, the home page's track field.
    /// </summary>
    public class TrackingScreenTests
    {
        internal static BackendApp Start()
        {
            var app = new BackendApp();
            FormsTestPlatform.Preferences.SetBool("User_Accepted_Eula", true);
            // The Android head's services the home and details pages take (MainApplication registers them).
            ServiceContainer.Register<ITagManagementService>(new TagManagementService());
            ServiceContainer.Register<IVoiceOverService>(new DroidVoiceOverService());
            ServiceContainer.Register<ISoftInputService>(new SoftInputService());
            ServiceContainer.Register<IVirtualAssistantService>(new DroidVirtualAssistantService());
            ServiceContainer.Register<ICardPreferenceService>(new CardPreferenceService());
            ServiceContainer.Register<IPropertyService>(new DALSALOR.TelleTra.PCL.Mock.MockServices.PropertyMockService());
            return app;
        }

        // A tracking link (as the Android head hands the app's own scheme to App) opens the
        // details of its number, signed out.
        [Fact]
        public async Task TrackLink_OpensThatShipmentsDetails()
        {
            using (Start())
            {
                var intent = App.Instance.BuildIntentInformationForVirtualAssistant("dordador://www.carrier.example/track?loc=en_US&tracknum=1ZX1R1701390295764");
                await App.Instance.HandleCallToAction(intent);

                var details = Assert.IsType<TrackDetailsPage>(((NavigationPage)((MainMasterDetailNav)Application.Current.MainPage).Detail).CurrentPage);
                await Until(() => Text(details, "StatusDescription") == "Arrived at Facility");
                Assert.Equal("Arrived at Facility", Text(details, "StatusDescription"));
                Assert.Contains(Descendants(details).OfType<Label>(), label => label.FormattedText?.ToString() == "1ZX1R1701390295764");
            }
        }

        // The delivery date and the events' dates and times read as dates and times.
        [Fact]
        public async Task TrackDetails_ShowDatesAndTimesFormatted()
        {
            using (Start())
            {
                var details = new TrackDetailsPage();
                await ((BaseViewModel)details.BindingContext).InitAsync(new TrackRequestInfo { TrackingNumber = "1ZX1R1702390295763" });

                Assert.Equal("12/10/2026", Text(details, "DeliveryDate"));
                var events = Descendants(details).OfType<StackLayout>().Single(s => s.AutomationId == "PackageProgressList");
                Assert.Equal("12/10/2026 10:45\u202FAM Atlanta, GA US: Delivered", ((Label)events.Children[0]).Text);
            }
        }

        // The home page's track field starts with its hint and no error.
        [Fact]
        public async Task HomeTrackField_StartsWithItsPlaceholderAndNoError()
        {
            using (Start())
            {
                await App.NavigationService.LoadMainMasterDetailNav(null);

                var home = (HomePage)((NavigationPage)((MainMasterDetailNav)Application.Current.MainPage).Detail).CurrentPage;
                var field = Descendants(home).OfType<EditFieldExt>().Single(f => f.StyleId == "trackNumber");
                Assert.Equal("Single Tracking Number", field.Placeholder);
                Assert.Null(field.ErrorMessage);
            }
        }

        private static string Text(Element page, string automationId) =>
            Descendants(page).OfType<Label>().FirstOrDefault(l => l.AutomationId == automationId)?.Text;

        private static Task Until(System.Func<bool> done) => HomeJobsTests.Until(done);

        private static IEnumerable<Element> Descendants(Element element) => HomeJobsTests.Descendants(element);
    }
}
