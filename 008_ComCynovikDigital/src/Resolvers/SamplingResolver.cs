/*
 * Wraps a Java resolver class so managed code can create it with no arguments and ask it for a
 * boolean result from one string. A managed call passes the string through JNI to the Java method.
 * Java calls to the same method reach managed code through the cached handler delegate and the
 * static callback, which finds the managed peer and calls the virtual method. A subclass that
 * overrides EvaluateSampling therefore handles calls made from either side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='SamplingResolver']"
	[Register ("com/cynovik/digital/resolvers/SamplingResolver", DoNotGenerateAcw=true)]
	public class SamplingResolver : global::Java.Lang.Object {

		/// <summary>
		/// Class lookup shared by the constructor, the callback path and the method call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/SamplingResolver", typeof (SamplingResolver));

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

		protected SamplingResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='SamplingResolver']/constructor[@name='SamplingResolver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SamplingResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object already bound keeps its Java instance; only an unbound one creates a new
			// instance below.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Order matters: the handle must be set before FinishCreateInstance, which
				// completes construction on this object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built on first request by the getter below, then reused for later registrations.
		/// </summary>
		static Delegate cb_evaluateSampling_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the runtime through the name in the Register attribute on EvaluateSampling.
		/// </summary>
		static Delegate GetEvaluateSampling_Ljava_lang_String_Handler ()
		{
			if (cb_evaluateSampling_Ljava_lang_String_ == null)
				cb_evaluateSampling_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_EvaluateSampling_Ljava_lang_String_);
			return cb_evaluateSampling_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java with borrowed references. DoNotTransfer leaves their release to the
		/// Java caller.
		/// </summary>
		static bool n_EvaluateSampling_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_leftExpression)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Resolvers.SamplingResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var leftExpression = JNIEnv.GetString (native_leftExpression, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EvaluateSampling (leftExpression);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='SamplingResolver']/method[@name='evaluateSampling' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("evaluateSampling", "(Ljava/lang/String;)Z", "GetEvaluateSampling_Ljava_lang_String_Handler")]
		public virtual unsafe bool EvaluateSampling (string leftExpression)
		{
			const string __id = "evaluateSampling.(Ljava/lang/String;)Z";

			// The local reference is deleted in finally whether or not the Java call throws.
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_leftExpression);
				// The signature means one String in and a boolean out, and the result is returned
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}

	}
}
