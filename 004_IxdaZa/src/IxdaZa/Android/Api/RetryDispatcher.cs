/*
 * Wraps the Java RetryDispatcher class so managed code can create one and run it. An instance
 * either wraps an existing Java object through the protected handle constructor or builds a new
 * one through the no-argument constructor. Dispatch calls the Java dispatch method, and n_Dispatch
 * routes Java calls of dispatch to a managed override. All calls resolve through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/RetryDispatcher", DoNotGenerateAcw=true)]
	public partial class RetryDispatcher : global::Java.Lang.Object {

		/// <summary>
		/// Static handle of this Java class; Builder declares its own class_ref, which hides this
		/// one inside the nested class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RetryDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher']/constructor[@name='RetryDispatcher' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RetryDispatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when this managed object is being attached to an existing Java instance;
			// then no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Null arguments match the ()V signature, which takes no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_dispatch;
#pragma warning disable 0169
		static Delegate GetDispatchHandler ()
		{
			if (cb_dispatch == null)
				cb_dispatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispatch);
			return cb_dispatch;
		}

		/// <summary>
		/// Reached when Java calls dispatch; calling the virtual Dispatch lets a managed subclass
		/// override run.
		/// </summary>
		static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Api.RetryDispatcher __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispatch ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher']/method[@name='dispatch' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispatch", "()V", "GetDispatchHandler")]
		public virtual unsafe void Dispatch ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispatch.()V", this, null);
		}

		/// <summary>
		/// Ties this managed type to the Java class name, which every call above depends on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/RetryDispatcher", typeof (RetryDispatcher));
	}
}
