// Stand-in for Xamarin.Forms.Platform.Android: the renderer bases TelleTra's Android head (013)
// derives from beyond the ones in Renderers.cs (navigation page, master-detail page, scroll view,
// web view, view cell) and the colour conversion. Like the others, a renderer given an element
// follows it (OnElementChanged, then OnElementPropertyChanged for each change).
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.DrawerLayout.Widget;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public abstract partial class VisualElementRenderer<TElement>
	{
		/// <summary>
		/// Here the renderer is its own ViewGroup, because the stub's VisualElementRenderer is
		/// itself the view group.
		/// </summary>
		public ViewGroup ViewGroup => this;
	}

	public static partial class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color self) =>
			self.IsDefault ? global::Android.Graphics.Color.Black
				: new global::Android.Graphics.Color ((byte) (byte.MaxValue * self.R), (byte) (byte.MaxValue * self.G), (byte) (byte.MaxValue * self.B), (byte) (byte.MaxValue * self.A));
	}

	public partial class ScrollViewRenderer : ViewRenderer<ScrollView, global::Android.Widget.ScrollView>
	{
		public ScrollViewRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ScrollViewRenderer(Context) instead.")]
		public ScrollViewRenderer () { }
#pragma warning restore 618
		protected ScrollViewRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Widget.ScrollView CreateNativeControl () => new global::Android.Widget.ScrollView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<ScrollView> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (CreateNativeControl ());
			base.OnElementChanged (e);
		}
	}

	public partial class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use WebViewRenderer(Context) instead.")]
		public WebViewRenderer () { }
#pragma warning restore 618
		protected WebViewRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Webkit.WebView CreateNativeControl () => new global::Android.Webkit.WebView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (CreateNativeControl ());
			base.OnElementChanged (e);
		}

		// A new Source is loaded into the native view: an address, or HTML with its base URL.
		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName != WebView.SourceProperty.PropertyName || Control == null)
				return;
			switch (Element.Source) {
			case UrlWebViewSource url when !string.IsNullOrEmpty (url.Url):
				Control.LoadUrl (url.Url);
				break;
			case HtmlWebViewSource html:
				Control.LoadDataWithBaseURL (html.BaseUrl, html.Html, "text/html", "UTF-8", null);
				break;
			}
		}
	}

	// A cell's view: the ViewCell's content, rendered.
	public partial class CellRenderer : IRegisterable
	{
		public AView GetCell (Cell item, AView convertView, ViewGroup parent, Context context) => GetCellCore (item, convertView, parent, context);

		/// <summary>
		/// In this stub a cell with no rendered content gets an empty FrameLayout, and convertView
		/// is ignored. Xamarin.Forms instead builds a cell view that shows the cell's text and
		/// reuses convertView when it can.
		/// </summary>
		protected virtual AView GetCellCore (Cell item, AView convertView, ViewGroup parent, Context context) => new global::Android.Widget.FrameLayout (context);
	}

	public partial class ViewCellRenderer : CellRenderer
	{
		protected override AView GetCellCore (Cell item, AView convertView, ViewGroup parent, Context context)
		{
			var view = (item as ViewCell)?.View;
			if (view == null)
				return base.GetCellCore (item, convertView, parent, context);
			// Each call makes a new renderer for the ViewCell's view and never reuses convertView.
			// Xamarin.Forms keeps a container view per cell so that recycled rows keep their
			// renderers.
			return Platform.CreateRendererWithContext (view, context).View;
		}
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	public partial class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
	{
		public NavigationPageRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use NavigationPageRenderer(Context) instead.")]
		public NavigationPageRenderer () { }
#pragma warning restore 618
		protected NavigationPageRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This stub lays out nothing. Xamarin.Forms' NavigationPageRenderer places its toolbar and
		/// the current page here.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	// The master page in the drawer, the detail page beside it; IsPresented opens and closes the
	// drawer.
	public partial class MasterDetailPageRenderer : DrawerLayout, IVisualElementRenderer
	{
		public MasterDetailPageRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use MasterDetailPageRenderer(Context) instead.")]
		public MasterDetailPageRenderer () : base (Forms.Context) { }
#pragma warning restore 618
		protected MasterDetailPageRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		MasterDetailPage element;

		public VisualElement Element => element;
		public AView View => this;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		public void SetElement (VisualElement element)
		{
			var old = this.element;
			if (old != null)
				old.PropertyChanged -= HandlePropertyChanged;
			this.element = (MasterDetailPage) element;
			if (element != null)
				element.PropertyChanged += HandlePropertyChanged;
			OnElementChanged (old, element);
			ElementChanged?.Invoke (this, new VisualElementChangedEventArgs (old, element));
		}

		protected virtual void OnElementChanged (VisualElement oldElement, VisualElement newElement) { }

		/// <summary>
		/// Only IsPresented is followed. This stub never adds the master or detail page as child
		/// views of the drawer, whereas Xamarin.Forms renders both into it.
		/// </summary>
		void HandlePropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == MasterDetailPage.IsPresentedProperty.PropertyName) {
				if (element.IsPresented)
					OpenDrawer (0);
				else
					CloseDrawer (0);
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && element != null)
				element.PropertyChanged -= HandlePropertyChanged;
			base.Dispose (disposing);
		}
	}
}

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		// Experimental features the app turns on before Init; the host renders no differently.
		public static string [] Flags { get; private set; } = new string [0];

		public static void SetFlags (params string [] flags) => Flags = flags ?? new string [0];
	}
}
