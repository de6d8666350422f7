/*
 * Android renderer for MainMasterDetailNav that forwards the native drawer's close event to the
 * Forms page's OnDrawerClosed. The page is held only through a weak reference, and the event
 * subscription is refreshed on every element change and removed on dispose.
 */
using Android.Content;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using nav = DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Droid.Renderers;
using AndroidX.DrawerLayout.Widget;
using Xamarin.Forms.Platform.Android.AppCompat;
using DALSALOR.TelleTra.PCL.Services.Utilities;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Views.Navigation.MainMasterDetailNav), typeof(DALSALOR.TelleTra.Droid.Renderers.MainMasterDetailNavRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class MainMasterDetailNavRenderer : MasterDetailPageRenderer
    {
        public MainMasterDetailNavRenderer(Context context) : base(context) { }
        public MainMasterDetailNavRenderer() { }
        public MainMasterDetailNavRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        /// <summary>
        /// A weak reference, so this renderer does not keep the page alive.
        /// </summary>
        private WeakReference<nav.MainMasterDetailNav> _nav;
        protected override void OnElementChanged(VisualElement oldElement, VisualElement newElement)
        {
            base.OnElementChanged(oldElement, newElement);

            var element = newElement as nav.MainMasterDetailNav;

            // Removing before adding keeps exactly one subscription across repeated element
            // changes.
            DrawerClosed -= MainMasterDetailNavRenderer_DrawerClosed;
            DrawerClosed += MainMasterDetailNavRenderer_DrawerClosed;

            _nav = new WeakReference<nav.MainMasterDetailNav>(element);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                base.Dispose(disposing);                
                this.DrawerClosed -= MainMasterDetailNavRenderer_DrawerClosed;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "Dispose");
            }
        }  

        private void MainMasterDetailNavRenderer_DrawerClosed(object sender, DrawerLayout.DrawerClosedEventArgs e)
        {
            nav.MainMasterDetailNav nav;
            // Nothing happens if the page has been collected, or if the new element was not a
            // MainMasterDetailNav and so a null target was stored.
            if (_nav.TryGetTarget(out nav))
            {
                nav.OnDrawerClosed();
            }
        }
    }
}
