/*
 * Exposes a Java error event, marked as Java-serializable, to .NET through two string properties:
 * ControlID and ErrorText. Managed access calls the Java getters and setters through the shared
 * `_members` table. Java calls into the static `n_` callbacks, which route back to the virtual
 * properties so managed overrides apply. Each Java string created for a setter call is deleted
 * after the call.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Object = Java.Lang.Object;
using Com.Normenex.Richengine.Event;

namespace Com.Normenex.Richengine.Event {

	/// <summary>
	/// <para>Corresponds to the Java class <c>com.normenex.richengine.event.ErrorEvent</c>.</para>
	/// </summary>
	[Register ("com/normenex/richengine/event/ErrorEvent", DoNotGenerateAcw=true)]
	public partial class ErrorEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Cache for the getControlID callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_getControlID;

		static Delegate GetGetControlIDHandler ()
		{
			if (cb_getControlID is null)
				cb_getControlID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControlID);
			return cb_getControlID;
		}

		/// <summary>
		/// Java-to-managed path: it finds the peer without owning the `this` reference and returns
		/// a new Java string of ControlID.
		/// </summary>
		static IntPtr n_GetControlID (IntPtr jnienv, IntPtr native__this)
		{
			ErrorEvent __this = global::Java.Lang.Object.GetObject<ErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ControlID);
		}

		static Delegate? cb_setControlID_Ljava_lang_String_;

		static Delegate GetSetControlID_Ljava_lang_String_Handler ()
		{
			if (cb_setControlID_Ljava_lang_String_ is null)
				cb_setControlID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControlID_Ljava_lang_String_);
			return cb_setControlID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setControlID. It copies the Java string without releasing the
		/// caller's reference.
		/// </summary>
		static void n_SetControlID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controlID)
		{
			ErrorEvent __this = global::Java.Lang.Object.GetObject<ErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? controlID = JNIEnv.GetString (native_controlID, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlID = controlID;
		}

		static Delegate? cb_getErrorText;

		static Delegate GetGetErrorTextHandler ()
		{
			if (cb_getErrorText is null)
				cb_getErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorText);
			return cb_getErrorText;
		}

		/// <summary>
		/// Java-to-managed path for getErrorText, converting the managed string into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
		{
			ErrorEvent __this = global::Java.Lang.Object.GetObject<ErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorText);
		}

		static Delegate? cb_setErrorText_Ljava_lang_String_;

		static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Ljava_lang_String_ is null)
				cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorText_Ljava_lang_String_);
			return cb_setErrorText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setErrorText.
		/// </summary>
		static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorText)
		{
			ErrorEvent __this = global::Java.Lang.Object.GetObject<ErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? errorText = JNIEnv.GetString (native_errorText, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorText = errorText;
		}
		/// <summary>
		/// Binding table for the Java ErrorEvent class, shared by both properties and by the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/event/ErrorEvent", typeof (ErrorEvent));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. `transfer` decides who owns the reference.
		/// </summary>
		protected ErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='ErrorEvent']/method[@name='getControlID' and count(parameter)=0]"
		public virtual unsafe string? ControlID {
			[Register ("getControlID", "()Ljava/lang/String;", "GetGetControlIDHandler")]
			get {
				const string __id = "getControlID.()Ljava/lang/String;";
				// Calls the Java getter virtually. TransferLocalRef frees the returned string
				// reference after conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setControlID", "(Ljava/lang/String;)V", "GetSetControlID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setControlID.(Ljava/lang/String;)V";
				// Creates a Java copy of the value and passes it as the single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary string even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='ErrorEvent']/method[@name='getErrorText' and count(parameter)=0]"
		public virtual unsafe string? ErrorText {
			[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as ControlID: the local reference is released after the string
				// is read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// Same string passing and cleanup as the ControlID setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='ErrorEvent']/constructor[@name='ErrorEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ErrorEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means a Java instance exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, binds it to this wrapper, and then
				// runs the Java no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
