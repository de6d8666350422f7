/*
 * Provides a navigation page with its bar hidden. After every pop and back press, it asks the
 * application's navigation service to re-check the master-detail swipe gesture.
 */
using DALSALOR.TelleTra.Forms.Common.Helpers.Styling;
using DALSALOR.TelleTra.Forms.Common.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Navigation
{
    public class NoLogoNavigationPage : NavigationPage
    {
        public NoLogoNavigationPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            BarTextColor = Forms.Common.Resources.ColorResources.DrawerIconColor;

            Popped += NoLogoNavigationPage_Popped;
        }

        public NoLogoNavigationPage(Page page) : base(page)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            BarTextColor = Forms.Common.Resources.ColorResources.DrawerIconColor;
            Popped += NoLogoNavigationPage_Popped;
        }

        private void NoLogoNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            App.NavigationService.IsGesturedEnabled();
        }

        /// <summary>
        /// The base call does the usual back handling, and the gesture state is then re-checked.
        /// Returning true marks the press as handled.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            base.OnBackButtonPressed();
            App.NavigationService.IsGesturedEnabled();
            return true;
        }
    }
}
