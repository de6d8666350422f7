using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Login;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// Back from the page that asks for a new password.
    /// </summary>
    public class NewPasswordPageTests
    {
        // With the terms page on top of several pages, back removes every page below it.
        [Fact]
        public async Task BackOverTheTermsPage_RemovesEveryPageBelowIt()
        {
            using (TrackingScreenTests.Start())
            {
                await App.NavigationService.LoadMainMasterDetailNav(null);
                await App.NavigationService.PushAsync(new ContentPage());
                await App.NavigationService.PushAsync(new ContentPage());
                await App.NavigationService.PushAsync(new ContentPage());
                await App.NavigationService.PushAsync(new UserTermsAgreementsPage());

                new CreateANewPasswordPage().SendBackButtonPressed();

                Assert.Equal(1, App.NavigationService.NavigationStackCount);
                Assert.IsType<UserTermsAgreementsPage>(App.NavigationService.CurrentPage);
            }
        }
    }
}
