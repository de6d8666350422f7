// Stand-in for Google Play services base (Android.Gms.Common.Apis): the API client and the
// result types that TelleTra's Smart Lock service (013) calls. The client connects to the host's
// Play services (these stand-ins): Connect reports the connection on the main loop; a pending
// result hands its result to the callback there too.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
	public partial class Api : Java.Lang.Object
	{
		public Api (string name) => Name = name;

		public virtual string Name { get; }
	}

	[Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public partial class Statuses : Java.Lang.Object, IResult
	{
		public const int SuccessCode = 0;
		public const int CanceledCode = 16;

		public Statuses (int statusCode) => StatusCode = statusCode;

		public virtual int StatusCode { get; }
		public virtual bool IsSuccess => StatusCode == SuccessCode;
		public virtual bool IsCanceled => StatusCode == CanceledCode;
		// No result here needs the user's action (no resolution intent).
		public virtual bool HasResolution => false;

		Statuses IResult.Status => this;

		public virtual void StartResolutionForResult (Activity activity, int requestCode)
		{
			if (!HasResolution)
				throw new InvalidOperationException ("The status has no resolution");
		}
	}

	[Register ("com/google/android/gms/common/api/Result", "", "Android.Gms.Common.Apis.IResultInvoker")]
	public partial interface IResult : IJavaObject
	{
		Statuses Status { get; }
	}

	[Register ("com/google/android/gms/common/api/ResultCallback", "", "Android.Gms.Common.Apis.IResultCallbackInvoker")]
	public partial interface IResultCallback : IJavaObject
	{
		void OnResult (Java.Lang.Object result);
	}

	// Adapts an Action to a ResultCallback (as the binding's helper does).
	public partial class ResultCallback<T> : Java.Lang.Object, IResultCallback where T : class, IResult
	{
		readonly Action<T> callback;

		public ResultCallback (Action<T> callback) => this.callback = callback;

		public void OnResult (Java.Lang.Object result) => callback?.Invoke (result as T);
	}

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public partial class PendingResult : Java.Lang.Object
	{
		readonly IResult result;

		public PendingResult (IResult result) => this.result = result;

		/// <summary>
		/// The result is fixed when this object is made, and the callback runs one main-loop turn
		/// later. Nothing here can cancel it or time it out.
		/// </summary>
		public virtual void SetResultCallback (IResultCallback callback) =>
			ActivityHost.Loop.Post (() => callback.OnResult ((Java.Lang.Object) result));
	}

	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public partial class GoogleApiClient : Java.Lang.Object
	{
		readonly List<Action<Bundle>> connected;
		readonly List<Api> apis;

		GoogleApiClient (List<Action<Bundle>> connected, List<Api> apis)
		{
			this.connected = connected;
			this.apis = apis;
		}

		public virtual bool IsConnected { get; private set; }

		public virtual bool HasConnectedApi (Api api) => IsConnected && apis.Contains (api);

		/// <summary>
		/// A connection posted here always succeeds and passes a null bundle to each callback.
		/// Failure listeners are never called, unlike the library, which can report a failed
		/// connection.
		/// </summary>
		public virtual void Connect ()
		{
			if (IsConnected)
				return;
			ActivityHost.Loop.Post (() => {
				IsConnected = true;
				foreach (var callback in connected)
					callback (null);
			});
		}

		public virtual void Disconnect () => IsConnected = false;

		[Register ("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "Android.Gms.Common.Apis.GoogleApiClient/IOnConnectionFailedListenerInvoker")]
		public partial interface IOnConnectionFailedListener : IJavaObject
		{
			void OnConnectionFailed (ConnectionResult result);
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly List<Action<Bundle>> connected = new List<Action<Bundle>> ();
			readonly List<Api> apis = new List<Api> ();

			public Builder (global::Android.Content.Context context) { }

			public virtual Builder AddConnectionCallbacks (Action<Bundle> onConnected)
			{
				connected.Add (onConnected);
				return this;
			}

			// The host's Play services are there, so no connection fails.
			public virtual Builder AddOnConnectionFailedListener (IOnConnectionFailedListener listener) => this;

			public virtual Builder AddApi (Api api)
			{
				apis.Add (api);
				return this;
			}

			public virtual GoogleApiClient Build () => new GoogleApiClient (connected, apis);
		}
	}
}
