/*
 * Connects the back-press listener interface in both directions. IOnBackPressListenerInvoker wraps
 * a listener implemented in Java, so C# can call its onBackPressed.
 * IOnBackPressListenerImplementor is a Java-visible object that turns Java's onBackPressed calls
 * into the BackPress event on HostActivity. Because the interface's Register attribute names the
 * invoker, wrapping a Java listener handle yields an invoker.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Runtime;
using Android.App;
using Org.Json;
using Android.Animation;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Views;

namespace IxdaZa.Android.UI {
	public partial class HostActivity {
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", DoNotGenerateAcw=true)]
		internal class IOnBackPressListenerInvoker : global::Java.Lang.Object, global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener {

			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", typeof (IOnBackPressListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class; it is taken in the
			/// constructor, released in Dispose, and used for method ID lookups.
			/// </summary>
			IntPtr class_ref;

	public static global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs before the base constructor takes the handle, so a wrong object fails with
		// InvalidCastException naming its actual Java class.
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.HostActivity.OnBackPressListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete means a second Dispose does not delete the same global
		// reference twice.
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

			public IOnBackPressListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
		// The class reference from GetObjectClass is local to the current JNI frame, so it is
		// promoted to a global one and the local is deleted right away.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			       get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		
			static Delegate cb_onBackPressed;
			static Delegate GetOnBackPressedHandler ()
			{
				if (cb_onBackPressed == null)
					cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackPressed);
				return cb_onBackPressed;
			}

			static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
			{
				global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.OnBackPressed ();
			}

			IntPtr id_onBackPressed;
			public bool OnBackPressed ()
			{
				// The method ID is fetched once per invoker and then reused; it stays valid
				// because class_ref keeps the class loaded.
				if (id_onBackPressed == IntPtr.Zero)
					id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_onBackPressed);
			}

		}

		[global::Android.Runtime.Register ("mono/com/lanribex/android/sdk/ui/HostActivity_OnBackPressListenerImplementor")]
		internal sealed class IOnBackPressListenerImplementor : global::Java.Lang.Object, global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener {
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object, the base takes over that local
			/// reference, and FinishCreateInstance then runs the Java constructor.
			/// </summary>
			public IOnBackPressListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/android/sdk/ui/HostActivity_OnBackPressListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public bool OnBackPressed ()
			{
				// Handler is copied once, so a handler removed between the null check and the call
				// cannot cause a call through null.
				var __h = Handler;
				if (__h != null) {
					// Handled starts at true, and every subscribed handler shares this one args
					// object, so the last one to set it wins. Example: if A sets false and B
					// leaves it alone, the result is false. With no handlers the method returns
					// false.
					var e = new global::IxdaZa.Android.UI.HostActivity.BackPressEventArgs (true);
					__h (sender, e);
					return e.Handled;
				}
				return false;
			}

			internal static bool __IsEmpty (IOnBackPressListenerImplementor value)
			{
				// Lets the BackPress remove path tell when the last handler is gone and the
				// listener should be unregistered.
				return value.Handler == null;
			}

			public EventHandler<global::IxdaZa.Android.UI.HostActivity.BackPressEventArgs> Handler;
		}

		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", "", "IxdaZa.Android.UI.HostActivity/IOnBackPressListenerInvoker")]
		public interface IOnBackPressListener : global::Android.Runtime.IJavaObject, IDisposable {
			
			[global::Android.Runtime.Register ("onBackPressed", "()Z", "GetOnBackPressedHandler:IxdaZa.Android.UI.HostActivity/IOnBackPressListenerInvoker, Lanribex.Android")]
			bool OnBackPressed ();

		}
	}

}
