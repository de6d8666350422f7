// Stand-in for Xamarin.Forms.Platform.Android: the activity that shows a Xamarin.Forms application.
// LoadApplication makes the app current; its MainPage (with the navigation and modal stacks of the
// real Forms core) is the screen that the Android host prints, taps and types into. Alerts, action
// sheets and prompts of the pages become the host's dialogs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity, IHostScreen
	{
		Application application;
		bool started, paused;
		List<Page> shown = new List<Page> ();
		readonly HashSet<Page> watched = new HashSet<Page> ();

		public FormsAppCompatActivity () { }
		protected FormsAppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static int TabLayoutResource { get; set; }
		public static int ToolbarResource { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			PageDialogs.Subscribe (this);
		}

		protected void LoadApplication (Application application)
		{
			if (application == null)
				throw new ArgumentNullException (nameof (application));
			this.application = application;
			Xamarin.Forms.Application.Current = application;
			// Each element on the app's pages stands as rendered: a page shows its alerts and runs
			// the actions it keeps until then.
			FormsScreen.EnableTree (application);
			application.DescendantAdded += (s, e) => {
				FormsScreen.EnableTree (e.Element);
				RendererTree.Added (e.Element, this);
			};
			application.DescendantRemoved += (s, e) => RendererTree.Removed (e.Element);
			// A new main page comes with no DescendantAdded for the pages it already holds.
			application.PropertyChanged += (s, e) => { if (e.PropertyName == nameof (Xamarin.Forms.Application.MainPage)) { FormsScreen.EnableTree (application); SendPageEvents (); } };
			application.ModalPushed += (s, e) => SendPageEvents ();
			application.ModalPopped += (s, e) => SendPageEvents ();
		}

		// As the renderers do on a device: the shown pages are rendered (RendererTree); the pages left get Disappearing (innermost first), then the
		// pages now shown get Appearing; the shown pages run from the top modal page (else the main
		// page) down through the current page of navigation, tabs and flyout. A popup of
		// Rg.Plugins.Popup (whose stand-in pushes it as a modal page) is shown over the page, not
		// in its place.
		void SendPageEvents ()
		{
			var now = new List<Page> ();
			var modal = application.MainPage?.Navigation.ModalStack.LastOrDefault (p => !IsPopup (p.GetType ()));
			for (var page = modal ?? application.MainPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage ?? (page as FlyoutPage)?.Detail) {
				now.Add (page);
				if (watched.Add (page))
					page.PropertyChanged += (s, e) => { if (e.PropertyName == "CurrentPage" || e.PropertyName == nameof (FlyoutPage.Detail)) SendPageEvents (); };
			}
			var left = shown;
			shown = now;
			foreach (var page in Enumerable.Reverse (left).Where (p => !now.Contains (p)))
				page.SendDisappearing ();
			foreach (var page in now) {
				FormsScreen.EnableTree (page);
				RendererTree.Render (page, this);
			}
			foreach (var page in now.Where (p => !left.Contains (p)))
				page.SendAppearing ();
		}

		static bool IsPopup (Type type) => type != null && (type.FullName == "Rg.Plugins.Popup.Pages.PopupPage" || IsPopup (type.BaseType));

		protected override void OnStart ()
		{
			base.OnStart ();
			if (!started) {
				started = true;
				application?.SendStart ();
			}
			if (application != null)
				SendPageEvents ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			if (paused) {
				paused = false;
				application?.SendResume ();
			}
			if (application != null)
				SendPageEvents ();
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			paused = true;
			application?.SendSleep ();
		}

		protected override void OnDestroy ()
		{
			PageDialogs.Unsubscribe (this);
			base.OnDestroy ();
		}

		// The back key goes to the top modal page, else to the main page (a NavigationPage pops);
		// when no page takes it, the activity finishes.
		public override void OnBackPressed ()
		{
			var main = application?.MainPage;
			if (main == null) {
				base.OnBackPressed ();
				return;
			}
			var modal = main.Navigation.ModalStack.LastOrDefault ();
			if (modal != null) {
				if (!modal.SendBackButtonPressed ())
					main.Navigation.PopModalAsync ();
				return;
			}
			if (!main.SendBackButtonPressed ())
				base.OnBackPressed ();
		}

		void IHostScreen.WriteScreen (TextWriter writer, string indent) => FormsScreen.Write (application, writer, indent);
		bool IHostScreen.Tap (string name) => FormsScreen.Tap (application, name);
		bool IHostScreen.Type (string name, string text) => FormsScreen.Type (application, name, text);
	}
}
