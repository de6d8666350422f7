/*
 * Adapts a managed Action to Android's View.IOnClickListener so a lambda can be set as a toolbar
 * navigation click handler; deriving from Java.Lang.Object gives it the Java peer that Android
 * needs.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Droid.Renderers;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    // 015 has a namespace DALSALOR.TelleTra.View, which would hide the View type imported above.
    using View = Android.Views.View;

    public class ToolbarBackButtonCallback : Java.Lang.Object, View.IOnClickListener
    {
        private System.Action _callback;

        public ToolbarBackButtonCallback(System.Action callback)
        {
            _callback = callback;
        }

        public void OnClick(View v)
        {
            _callback();
        }
    }
}
