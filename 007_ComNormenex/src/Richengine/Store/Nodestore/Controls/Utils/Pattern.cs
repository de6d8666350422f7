/*
 * Exposes a Java Pattern object to .NET and passes strings across JNI in both directions.
 * ErrorText is a getter and setter pair, while GetPattern and SetPattern are plain methods for the
 * pattern text. Validate(string) sends a value to Java and returns Java's boolean. Outgoing calls
 * convert managed strings to local Java references and free them in finally blocks. Calls coming
 * in from Java go through the static n_ callbacks, which convert Java strings to managed ones
 * without taking ownership. Those callbacks are reached through delegates built by the
 * Get...Handler methods that each Register attribute names. The public constructor creates the
 * Java object and must run before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/utils/Pattern", DoNotGenerateAcw=true)]
	public class Pattern : global::Java.Lang.Object {
		/// <summary>
		/// Per-method callback delegates, null until their handler method first builds them and
		/// cached after that.
		/// </summary>
		static Delegate? cb_getErrorText;

		static Delegate? cb_setErrorText_Ljava_lang_String_;

		static Delegate? cb_getPattern;

		static Delegate? cb_setPattern_Ljava_lang_String_;

		static Delegate? cb_validate_Ljava_lang_String_;
			/// <summary>
			/// One lookup table per type, naming the Java class; all instances share it for method
			/// resolution.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/Pattern", typeof (Pattern));

		/// <summary>
		/// JNI class handle for Pattern; new hides the base member so this type's own class is
		/// returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these two values with an instance's actual type to choose how calls
		/// are dispatched.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object handed over from elsewhere; transfer states whether this peer now
		/// owns the reference.
		/// </summary>
		protected Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the exception-aware wrapper around n_GetErrorText once and returns the cached
		/// copy after that.
		/// </summary>
		static Delegate GetGetErrorTextHandler ()
		{
			if (cb_getErrorText == null)
				cb_getErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorText);
			return cb_getErrorText;
		}

		static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed ErrorText becomes a fresh Java string returned to the caller; null maps
			// to a null reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorText);
		}

		static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Ljava_lang_String_ == null)
				cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorText_Ljava_lang_String_);
			return cb_setErrorText_Ljava_lang_String_;
		}

		static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads Java's string without freeing it, since the reference stays owned by the Java
			// caller.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorText = p0;
		}

		/// <summary>
		/// Connector for getPattern; its name matches the third argument of the Register attribute
		/// on GetPattern.
		/// </summary>
		static Delegate GetGetPatternHandler ()
		{
			if (cb_getPattern == null)
				cb_getPattern = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPattern);
			return cb_getPattern;
		}

		static IntPtr n_GetPattern (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetPattern, so a managed subclass can supply the pattern Java
			// sees.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetPattern ());
		}

		static Delegate GetSetPattern_Ljava_lang_String_Handler ()
		{
			if (cb_setPattern_Ljava_lang_String_ == null)
				cb_setPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPattern_Ljava_lang_String_);
			return cb_setPattern_Ljava_lang_String_;
		}

		static void n_SetPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pattern = global::Android.Runtime.JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's setPattern to the virtual SetPattern; a subclass override replaces the
			// Java setter.
			__this.SetPattern (pattern);
		}

		static Delegate GetValidate_Ljava_lang_String_Handler ()
		{
			if (cb_validate_Ljava_lang_String_ == null)
				cb_validate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Validate_Ljava_lang_String_);
			return cb_validate_Ljava_lang_String_;
		}

		static bool n_Validate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is converted with DoNotTransfer, then handed to the virtual Validate,
			// whose boolean goes straight back to Java.
			string? value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Validate (value);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']/constructor[@name='Pattern' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Pattern () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side created this object first, so construction
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Starts the ()V construction for the actual managed type; SetHandle attaches the new
			// reference before FinishCreateInstance completes the object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe string? ErrorText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']/method[@name='getErrorText' and count(parameter)=0]"
			[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				// getErrorText returns a Java String; TransferLocalRef lets GetString release that
				// local reference after converting it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// Temporary Java string for the argument; the finally below deletes it whether the
				// call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']/method[@name='getPattern' and count(parameter)=0]"
		[Register ("getPattern", "()Ljava/lang/String;", "GetGetPatternHandler")]
		public virtual unsafe string? GetPattern ()
		{
			const string __id = "getPattern.()Ljava/lang/String;";
			// ()Ljava/lang/String; takes no arguments and returns a String, converted here and its
			// local reference released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']/method[@name='setPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPattern", "(Ljava/lang/String;)V", "GetSetPattern_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPattern (string? pattern)
		{
			const string __id = "setPattern.(Ljava/lang/String;)V";
			// A null pattern is passed as a null Java reference; the local reference is freed in
			// the finally block.
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pattern);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='Pattern']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validate", "(Ljava/lang/String;)Z", "GetValidate_Ljava_lang_String_Handler")]
		public virtual unsafe bool Validate (string? value)
		{
			// Signature (Ljava/lang/String;)Z: one String in, boolean out; the matching rule lives
			// in the Java method.
			const string __id = "validate.(Ljava/lang/String;)Z";
			IntPtr native_value = JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				// The boolean is captured before finally runs, so the argument reference is
				// deleted only after Java has finished with it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
