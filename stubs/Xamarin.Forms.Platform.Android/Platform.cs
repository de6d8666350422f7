// Stand-in for Xamarin.Forms.Platform.Android: the Platform helpers that find or make an element's
// renderer, and the pixel conversions of ContextExtensions.
using System;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public partial class Platform
	{
		public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), default (IVisualElementRenderer));

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => (IVisualElementRenderer) bindable.GetValue (RendererProperty);

		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue (RendererProperty, value);

		// The renderer exported for the element's type ([assembly: ExportRenderer]), else the plain
		// one; it is given the element.
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context)
				?? (element is Page ? new PageRenderer (context) : (IVisualElementRenderer) new ViewRenderer (context));
			renderer.SetElement (element);
			return renderer;
		}
	}

	public static partial class ContextExtensions
	{
		// Density of the host's screen (see AndroidDeviceInfo).
		const double Density = 2.625;

		public static double FromPixels (this Context self, double pixels) => pixels / Density;

		public static float ToPixels (this Context self, double dp) => (float) Math.Round (dp * Density);
	}
}
