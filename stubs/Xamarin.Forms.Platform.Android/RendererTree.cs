// Stand-in for Xamarin.Forms.Platform.Android: the platform's part in rendering. When a page is
// shown, it and each element on it get the renderer registered for their type (Registrar, filled
// from the [assembly: ExportRenderer] of the app by Forms.Init), which is given its element (its
// effects attach to it) and whose view joins the view of its parent's renderer. An element added
// under a rendered one is rendered too; an element that leaves the app's tree has its renderer
// disposed and its effects detached. Each registered renderer made is written to the trace.
using System.Diagnostics;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	static partial class RendererTree
	{
		// The page and the elements on it; pages inside it get theirs when they are shown, but for
		// a flyout page's flyout, which its drawer holds.
		internal static void Render (Element element, Context context)
		{
			if (element is VisualElement visual && Platform.GetRenderer (visual) == null) {
				var renderer = Platform.CreateRendererWithContext (visual, context);
				Platform.SetRenderer (visual, renderer);
				if (Xamarin.Forms.Internals.Registrar.Registered.GetHandlerTypeForObject (visual) != null)
					Trace.WriteLine ($"renderer {renderer.GetType ().Name} for {visual.GetType ().Name}");
				(ParentRenderer (visual)?.View as ViewGroup)?.AddView (renderer.View);
			}
			foreach (var child in ((IElementController) element).LogicalChildren.ToList ())
				if (!(child is Page) || child == (element as FlyoutPage)?.Flyout)
					Render (child, context);
		}

		static IVisualElementRenderer ParentRenderer (Element element)
		{
			for (var parent = element.Parent; parent != null; parent = parent.Parent)
				if (parent is VisualElement visual && Platform.GetRenderer (visual) is IVisualElementRenderer renderer)
					return renderer;
			return null;
		}

		internal static void Added (Element element, Context context)
		{
			if (!(element is Page) && ParentRenderer (element) != null)
				Render (element, context);
		}

		internal static void Removed (Element element)
		{
			if (element is VisualElement visual && Platform.GetRenderer (visual) is IVisualElementRenderer renderer) {
				Platform.SetRenderer (visual, null);
				(renderer.View.Parent as ViewGroup)?.RemoveView (renderer.View);
				renderer.Dispose ();
			}
			foreach (var child in ((IElementController) element).LogicalChildren.ToList ())
				Removed (child);
		}
	}
}
