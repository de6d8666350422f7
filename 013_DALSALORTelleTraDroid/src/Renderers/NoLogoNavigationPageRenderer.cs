/*
 * Extends the project's navigation renderer and, after every element or property change, sets the
 * action-bar toolbar's logo to a transparent drawable so no app icon shows.
 */
using Android.Graphics.Drawables;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.PCL.Services.Services;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Views.Navigation.NoLogoNavigationPage), typeof(DALSALOR.TelleTra.Droid.Renderers.NoLogoNavigationPageRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
	public class NoLogoNavigationPageRenderer : DalsalorNavigationPageRenderer
	{
        /// <summary>
        /// One static drawable is shared by every instance of this renderer.
        /// </summary>
        static ColorDrawable TransColor = new ColorDrawable(Color.Transparent.ToAndroid());
       

		protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);

		    RemoveAppIconFromActionBar();
        }

	    protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	    {
            base.OnElementPropertyChanged(sender, e);

	        RemoveAppIconFromActionBar();
	    }

	    private void RemoveAppIconFromActionBar()
	    {
	        var view = this.FindViewById(Resource.Id.action_bar);
	        if (view != null)
	        {
	            // JavaCast is used to turn the action_bar view into a Toolbar before its Logo is
	            // set.
	            var toolbar = (view).JavaCast<AndroidX.AppCompat.Widget.Toolbar>();
	            if (toolbar != null)
	            {
                    toolbar.Logo = TransColor;
                }
	        }
	    }
	}
}
