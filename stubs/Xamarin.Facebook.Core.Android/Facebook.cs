// Stand-in for the Facebook SDK (Xamarin.Facebook): the called members only. There is no Facebook
// app or server here: the SDK starts, no one signs in, so the current profile stays null and the
// callback manager has no login request of its own to take an activity result for.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/FacebookSdk", DoNotGenerateAcw = true)]
	public partial class FacebookSdk : Java.Lang.Object
	{
		public static bool IsFullyInitialized { get; private set; }

		public static void FullyInitialize () => IsFullyInitialized = true;
	}

	[Register ("com/facebook/CallbackManager", "", "Xamarin.Facebook.ICallbackManagerInvoker")]
	public partial interface ICallbackManager : IJavaObject
	{
		bool OnActivityResult (int requestCode, int resultCode, Intent data);
	}

	[Register ("com/facebook/CallbackManager$Factory", DoNotGenerateAcw = true)]
	public static partial class CallbackManagerFactory
	{
		public static ICallbackManager Create () => new CallbackManager ();

		// Results go to the callbacks registered for their request code; none is registered
		// without a login screen.
		partial class CallbackManager : Java.Lang.Object, ICallbackManager
		{
			readonly Dictionary<int, Func<int, Intent, bool>> callbacks = new Dictionary<int, Func<int, Intent, bool>> ();

			public bool OnActivityResult (int requestCode, int resultCode, Intent data) =>
				callbacks.TryGetValue (requestCode, out var callback) && callback (resultCode, data);
		}
	}

	[Register ("com/facebook/Profile", DoNotGenerateAcw = true)]
	public partial class Profile : Java.Lang.Object
	{
	}

	// Tracks changes of Profile.CurrentProfile from construction until StopTracking.
	[Register ("com/facebook/ProfileTracker", DoNotGenerateAcw = true)]
	public abstract partial class ProfileTracker : Java.Lang.Object
	{
		protected ProfileTracker () => StartTracking ();
		protected ProfileTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool IsTracking { get; private set; }

		public virtual void StartTracking () => IsTracking = true;

		public virtual void StopTracking () => IsTracking = false;

		protected abstract void OnCurrentProfileChanged (Profile oldProfile, Profile currentProfile);
	}
}
