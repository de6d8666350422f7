// Stand-in for Xamarin.Forms.Platform.Android: the activity that shows a Xamarin.Forms application.
// LoadApplication makes the app current; its MainPage (with the navigation and modal stacks of the
// real Forms core) is the screen that the Android host prints, taps and types into. Alerts, action
// sheets and prompts of the pages become the host's dialogs.
using System;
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
			application.DescendantAdded += (s, e) => FormsScreen.EnableTree (e.Element);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (!started) {
				started = true;
				application?.SendStart ();
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			if (paused) {
				paused = false;
				application?.SendResume ();
			}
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
