// Stand-in for Plugin.CurrentActivity: the called members only. Once Init has run (from the app's
// Application class, as the plugin asks), Activity is the activity in front on the Android host; a
// value set by the app takes its place. Before Init there is none, as with the plugin.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
	public static partial class CrossCurrentActivity
	{
		static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity> (() => new CurrentActivityImplementation ());

		public static ICurrentActivity Current => implementation.Value;
	}

	public partial interface ICurrentActivity
	{
		Activity Activity { get; set; }
		Context AppContext { get; }
		void Init (Application application);
		void Init (Activity activity, Bundle bundle);
	}

	partial class CurrentActivityImplementation : ICurrentActivity
	{
		Application application;
		WeakReference<Activity> activity;

		public Activity Activity {
			get {
				if (activity != null && activity.TryGetTarget (out var a) && !a.IsFinishing)
					return a;
				return application != null ? ActivityHost.CurrentActivity : null;
			}
			set => activity = value == null ? null : new WeakReference<Activity> (value);
		}

		public Context AppContext => application ?? Application.Context;

		public void Init (Application application) => this.application = application ?? throw new ArgumentNullException (nameof (application));

		public void Init (Activity activity, Bundle bundle)
		{
			Init (activity.Application);
			Activity = activity;
		}
	}
}
