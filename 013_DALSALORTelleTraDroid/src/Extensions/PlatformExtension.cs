/*
 * Returns a VisualElement's attached Android renderer, or creates one with the current activity's
 * context and attaches it so later lookups reuse it.
 */
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DALSALOR.TelleTra.Droid.Extensions
{
	internal static class PlatformExtension
	{
		public static IVisualElementRenderer GetOrCreateRenderer(this VisualElement bindable)
		{
			var renderer = Platform.GetRenderer(bindable);

			if (renderer == null)
			{
				renderer = Platform.CreateRendererWithContext(bindable, CrossCurrentActivity.Current.Activity);
				Platform.SetRenderer(bindable, renderer);
			}

			return renderer;
		}
	}
}
