/*
 * Wraps a Java props object as a managed peer, so C# code can read its output text, run its
 * validation and reset it, each call passing through JNI. Calls from C# go through the shared
 * _members table. The table finds each Java method by its name and signature and invokes it
 * virtually on this peer's handle. Calls that Java makes into a managed subclass go the other way.
 * Each Register attribute names a static handler getter, which builds its delegate once and caches
 * it. The matching n_ method then turns the raw handles back into the managed object and calls the
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageButtonProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ImageButtonProps", DoNotGenerateAcw=true)]
	public partial class ImageButtonProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// One member table is shared by every instance of this class and keyed by the JNI class
		/// name. Every property and method below resolves its Java method through it, so the string
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ImageButtonProps", typeof (ImageButtonProps));

		/// <summary>
		/// Hides the base class's class_ref, so lookups for this type return this Java class's
		/// handle rather than PropsBase's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the Java class handle of this level as the dispatch threshold. ThresholdType
			// below gives the matching managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this peer takes over the given reference or only borrows it.
		/// </summary>
		protected ImageButtonProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageButtonProps']/constructor[@name='ImageButtonProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageButtonProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when the runtime is wrapping an existing Java object,
			// and then no second Java instance may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish so that SetHandle can attach the new
				// object's handle to this peer in between. TransferLocalRef makes the peer the
				// owner of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate for getOutputText. It stays null until Java first asks for
		/// the handler.
		/// </summary>
		static Delegate cb_getOutputText;
#pragma warning disable 0169
		/// <summary>
		/// The getter of OutputText names this method in its Register attribute. After the first
		/// call it returns the same cached delegate.
		/// </summary>
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		/// <summary>
		/// Runs when Java calls getOutputText on an object whose managed type overrides OutputText.
		/// The peer is looked up without taking the borrowed handle, and the managed string goes
		/// back as a new Java string.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		public override unsafe string OutputText {
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				// The id joins the Java method name and its JNI signature, which takes no
				// arguments and returns java.lang.String.
				const string __id = "getOutputText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is released here once its text has been
					// copied into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_executeValidation;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and hands the same instance to every later registration of
		/// executeValidation.
		/// </summary>
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed ValidationResult into a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as a ValidationResult peer and takes ownership of
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java-side reset call to the managed override of Reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				// The call is void, so nothing comes back to convert or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
