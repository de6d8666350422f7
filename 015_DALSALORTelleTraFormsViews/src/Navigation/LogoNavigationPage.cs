/*
 * Hosts pages in a navigation stack with the bar hidden and tells popped pages that implement
 * IDalsalorPage when they leave the stack. Both constructors subscribe to Popped, set the bar text
 * colour and hide the bar. On iOS tablets each appearance adds a gray ShadowEffect offset 20 units
 * to the left. After any pop, the app's navigation service gets its IsGesturedEnabled call. A
 * popped IDalsalorPage is first notified, unless it was the last page notified, and may then have
 * its toolbar back action run when an iPad is back at the home page.
 */
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Common.Resources;
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Definitions;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;

namespace DALSALOR.TelleTra.Forms.Views.Navigation
{
    /// <summary>
    /// Navigation page with its bar hidden that tells IDalsalorPage pages when they are popped.
    /// </summary>
    public class LogoNavigationPage : NavigationPage
    {
        public LogoNavigationPage() : base()
        {
            Popped += LogoNavigationPage_Popped;
            BarTextColor = ColorResources.DrawerIconColor;
            SetHasNavigationBar(this, false);
        }

        public LogoNavigationPage(Page page) : base(page)
        {
            BarTextColor = ColorResources.DrawerIconColor;
            Popped += LogoNavigationPage_Popped;
            SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet)
            {
                IList<Effect> myEffects = Effects;
                ShadowEffect shadowEffect = new ShadowEffect();
                shadowEffect.Radius = 0;
                shadowEffect.Color = Color.Gray;
                shadowEffect.DistanceX = -20;
                shadowEffect.DistanceY = 0;
                myEffects.Add(shadowEffect);
            }
        }

        /// <summary>
        /// Last page passed to OnPagePopped, used to skip a second notification for the same
        /// instance.
        /// </summary>
        Xamarin.Forms.Page _previousPoppedPage;
        private void LogoNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            // Pages that do not implement IDalsalorPage are not notified, but the gesture check
            // below still runs for every pop.
            if (e.Page is IDalsalorPage HomePage)
            {
                // If Popped is raised again with the page that was just notified, OnPagePopped and
                // the iPad back handling are not repeated.
                if (_previousPoppedPage != e.Page)
                {
                    HomePage.OnPagePopped(e.Page);
                    _previousPoppedPage = e.Page;
                    IpadBackButtonNavigation(HomePage);
                }
            }
            App.NavigationService.IsGesturedEnabled();
        }

        private void IpadBackButtonNavigation(IDalsalorPage page)
        {
            // All four conditions must hold: tablet idiom, iOS, at most two pages in the service's
            // stack, and a HomePage as the current page.
            if (Device.Idiom == TargetIdiom.Tablet && App.NavigationService.NavigationStackCount <= 2 && Device.RuntimePlatform == Device.iOS && App.NavigationService.CurrentPage.GetType() == typeof(HomePage))
            {
                // The returned Task is not awaited, so the pop handler returns before the back
                // action has finished.
                page.ToolbarBackButtonClickedAsync();
            }
        }
    }
}
