/*
 * Turns a Java listener callback into a .NET event. Java calls OnTokenChange on this peer, which
 * packs its three arguments into a ProviderTokenTrackerEventArgs and raises Handler with the
 * sender captured at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers {
	//
	// This class implements IProviderTokenTrackerListener in such a way that invocations of methods
	// on this interface are forwarded to the Handler delegate.
	//

	public class ProviderTokenTrackerEventArgs : global::System.EventArgs {
		public ProviderTokenTrackerEventArgs (string p0, string p1, IxdaZa.Android.Providers.IProviderPermissionsCallback p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		IxdaZa.Android.Providers.IProviderPermissionsCallback p2;
		public IxdaZa.Android.Providers.IProviderPermissionsCallback P2 {
			get { return p2; }
		}
	}

    [global::Android.Runtime.Register("mono/com/lanribex/android/sdk/providers/IProviderTokenTrackerListenerImplementor")]
	internal sealed class IProviderTokenTrackerListenerImplementor : global::Java.Lang.Object, IProviderTokenTrackerListener {

		object sender;

		public EventHandler<ProviderTokenTrackerEventArgs>? Handler;

		/// <summary>
		/// The Java peer is created first from the no-argument constructor signature, and then this
		/// managed instance is bound to it. FinishCreateInstance must follow StartCreateInstance
		/// before the peer is used.
		/// </summary>
		public IProviderTokenTrackerListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/android/sdk/providers/IProviderTokenTrackerListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnTokenChange (string? p0, string? p1, IxdaZa.Android.Providers.IProviderPermissionsCallback? p2)
		{
			// Handler is read once into a local so that an unsubscribe between the null check and
			// the call cannot cause a null invocation. With no subscriber, the callback is
			// dropped.
			EventHandler<ProviderTokenTrackerEventArgs>? __h = Handler;
			if (__h != null)
				__h (sender, new ProviderTokenTrackerEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true when no delegate is attached, meaning the listener has nothing to forward
		/// calls to.
		/// </summary>
		internal static bool __IsEmpty (IProviderTokenTrackerListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
