/*
 * Customises the Android toolbar for every Forms NavigationPage. When the element or its
 * CurrentPage changes, Update finds the toolbar and rebinds its navigation-button click. On the
 * root page the click opens the enclosing MasterDetailPage's menu. On deeper pages it either
 * delegates to an IDalsalorPage or pops the page. On each layout pass the navigation button's
 * accessibility description is set to "main menu" or "back", depending on the stack depth.
 */
using Android.Content;
using AndroidX.AppCompat.Widget;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.Forms.Common.Definitions;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(DALSALOR.TelleTra.Droid.Renderers.DalsalorNavigationPageRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class DalsalorNavigationPageRenderer : Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer
    {
        public DalsalorNavigationPageRenderer(Context context) : base(context) { }
        public DalsalorNavigationPageRenderer() { }
        public DalsalorNavigationPageRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }

        /// <summary>
        /// Scans only the renderer's direct children and takes the first Toolbar it finds. If there
        /// is none, nothing changes.
        /// </summary>
        private async Task Update()
        {
            try
            {
                if (Element == null)
                    return;

                Page currentPage = Element.CurrentPage;
                if (currentPage == null)
                    return;

                AndroidX.AppCompat.Widget.Toolbar toolbar = null;
                for (int i = 0; i < ViewGroup.ChildCount; i++)
                {
                    toolbar = ViewGroup.GetChildAt(i) as AndroidX.AppCompat.Widget.Toolbar;
                    if (toolbar != null)
                        break;
                }

                if (toolbar != null)
                {
                    // The root case applies only when the page's parent is a NavigationPage whose
                    // stack holds exactly one page.
                    if (currentPage.Parent is NavigationPage && ((NavigationPage)currentPage.Parent).Navigation.NavigationStack.Count == 1)
                    {
                        var nav = (NavigationPage)currentPage.Parent;
                        // The click only opens the menu when the NavigationPage sits inside a
                        // MasterDetailPage; otherwise it does nothing.
                        toolbar.SetNavigationOnClickListener(new ToolbarBackButtonCallback(() =>
                        {
                            if (nav.Parent is MasterDetailPage)
                                ((MasterDetailPage)nav.Parent).IsPresented = true;
                        }));
                    }
                    else
                    {
                        // The lambda captures the page that was current when Update ran, so the
                        // handler has to be rebuilt each time CurrentPage changes.
                        toolbar.SetNavigationOnClickListener(new ToolbarBackButtonCallback(async () =>
                        {
                            // Pages that implement IDalsalorPage handle back themselves; other
                            // pages are simply popped.
                            if (currentPage is IDalsalorPage)
                            {
                                IDalsalorPage dalsalorPage = (IDalsalorPage)currentPage;
                                await dalsalorPage.ToolbarBackButtonClickedAsync();
                            }
                            else
                            {
                                await Element.Navigation.PopAsync();
                            }

                        }));
                    }
                }
            }
            catch(Exception e)
            {
                // Any failure while binding is shown to the user as an alert with the full
                // exception text.
                await Element.CurrentPage.DisplayAlert("ERROR: DALSALOR NAVIGATION PAGERENDER", e.ToString(), "OK");
            }
        }

        /// <summary>
        /// Each CurrentPage change rebinds the click handler to the new page; other property
        /// changes go only to the base class.
        /// </summary>
        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "CurrentPage")
            {
                await Update();
            }
        }

        protected override async void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            try
            {
                // A null argument skips only the base call, and Update still runs.
                if (e != null)
                {
                    base.OnElementChanged(e);
                }

                await this.Update();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "OnElementChanged");
            }
        }

        /// <summary>
        /// Runs on every layout so the accessibility label follows the current stack depth.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            try
            {
                var navigationStack = Element.Navigation.NavigationStack;
                Logger.Debug($"Stack count from Page Renderer:{navigationStack.Count}");

                // This looks the toolbar up by the action_bar id, unlike Update, which scans the
                // child views.
                var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);
                if (toolbar != null)
                {
                    int childCount = toolbar.ChildCount;
                    if (childCount > 0)
                    {
                        for (int j = 0; j < childCount; j++)
                        {
                            Android.Views.View child = toolbar.GetChildAt(j);
                            // The check matches the exact runtime type, so subclasses of
                            // AppCompatImageButton are not relabelled.
                            if (typeof(AppCompatImageButton) == child.GetType())
                            {
                                if (child != null)
                                {
                                    // With one page on the stack the button is read out as the
                                    // main menu, and with more pages as back.
                                    if (navigationStack.Count == 1)
                                    {
                                        child.ContentDescription = PCL.Resources.Resx.AppStringResources.main_menu_accessibility;
                                    }
                                    else
                                    {
                                        child.ContentDescription = PCL.Resources.Resx.AppStringResources.back_button_accessibility;
                                    }
                                }
                                Logger.Debug("Here in dalsalor page renderer");
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                ExceptionHandler.Handle(e, "OnLayout");
            }
        }
    }
}
