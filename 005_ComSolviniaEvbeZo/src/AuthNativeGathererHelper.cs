/*
 * Exposes a Java class to managed code through JNI: the static properties read and write Java
 * static int fields by name, and each instance method packs its arguments into a stack array of
 * JniArgumentValue, invokes the Java method by its JNI signature and converts the result back to a
 * managed value. For each overridable method a handler getter lazily builds and caches a delegate
 * over an n_ callback, so that when Java calls the method on a managed subclass the callback turns
 * the JNI handles into managed values, calls the virtual member and converts its result back.
 * Every lookup goes through the shared _members table for the Java class. Byte arrays are copied
 * both ways around each call so that changes made on the other side reach the caller.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Solvinia.EvbeZo {

	[Register ("com/solvinia/EvbeZo/AuthNativeGathererHelper", DoNotGenerateAcw=true)]
	public class AuthNativeGathererHelper : global::Java.Lang.Object {

		// Field b00610061a0061a0061

		[global::Android.Runtime.Register ("b00610061a0061a0061")]
		public static int B00610061a0061a0061 {
			get {
				// The ".I" suffix is the JNI type code for int; the value is read from the Java
				// static field on every access, with no managed caching.
				return _members.StaticFields.GetInt32Value ("b00610061a0061a0061.I");
			}
			set {
				// Writes straight into the Java static field, so Java code sees the new value at
				// once; the other int properties below follow the same read and write pattern.
				_members.StaticFields.SetValue ("b00610061a0061a0061.I", value);
			}
		}

		// Field b0061a00610061a0061

		[global::Android.Runtime.Register ("b0061a00610061a0061")]
		public static int B0061a00610061a0061 {
			get {
				return _members.StaticFields.GetInt32Value ("b0061a00610061a0061.I");
			}
			set {
				_members.StaticFields.SetValue ("b0061a00610061a0061.I", value);
			}
		}

		// Field ba0061a0061a0061

		[global::Android.Runtime.Register ("ba0061a0061a0061")]
		public static int Ba0061a0061a0061 {
			get {
				return _members.StaticFields.GetInt32Value ("ba0061a0061a0061.I");
			}
			set {
				_members.StaticFields.SetValue ("ba0061a0061a0061.I", value);
			}
		}

		// Field baa00610061a0061

		[global::Android.Runtime.Register ("baa00610061a0061")]
		public static int Baa00610061a0061 {
			get {
				return _members.StaticFields.GetInt32Value ("baa00610061a0061.I");
			}
			set {
				_members.StaticFields.SetValue ("baa00610061a0061.I", value);
			}
		}

		/// <summary>
		/// One table per type, built once; every property and method below resolves fields and
		/// methods through it, so the class path must match the Register attribute or lookups fail
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/AuthNativeGathererHelper", typeof (AuthNativeGathererHelper));

		/// <summary>
		/// Raw JNI class handle for code that needs the jclass directly rather than going through
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding was made for, which the runtime compares against
			// the instance's actual class when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the binding type itself, even when the
			// instance is a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the handle.
		/// </summary>
		protected AuthNativeGathererHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AuthNativeGathererHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, for example when Java created the
			// object and the runtime is activating this wrapper, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than this class lets a managed subclass get its
				// own Java peer class instead of the base one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the Java "()V"
				// constructor on it; the local reference is handed over to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate, null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_attestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AttestStrongID; the runtime calls it when registering
		/// native methods for a subclass that overrides the method.
		/// </summary>
		static Delegate GetAttestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_IHandler ()
		{
			if (cb_attestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I == null)
				cb_attestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_L) n_AttestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I);
			return cb_attestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java-to-managed entry point; DoNotTransfer is used throughout because Java keeps
		/// ownership of the incoming references.
		/// </summary>
		static IntPtr n_AttestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed string[] result is copied into a new Java String[] that is returned to
			// the Java caller.
			return JNIEnv.NewArray (__this.AttestStrongID (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		[Register ("attestStrongID", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;I)[Ljava/lang/String;", "GetAttestStrongID_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_IHandler")]
		public virtual unsafe string[] AttestStrongID (string p0, string p1, global::Android.Content.Context p2, int p3)
		{
			// Both strings become Java local references before the call and are deleted in the
			// finally block even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null Context is passed as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The returned local reference is handed to GetArray, which copies the elements
				// into a managed string[] and releases the reference.
				return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("attestStrongID.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;I)[Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p2 reachable until the Java call has finished so its handle stays valid
				// during the call.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_b0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetB0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_B0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_);
			return cb_b0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_B0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual member, so an override on a managed subclass answers the
			// Java call.
			bool __ret = __this.B0076v00760076v0076 (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("b0076v00760076v0076", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetB0076v00760076v0076_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool B0076v00760076v0076 (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The "Z" return code makes this a boolean call; the two string local references
				// are freed in the finally block.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b0076v00760076v0076.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("ba006100610061a0061", "()I", "")]
		public static unsafe int Ba006100610061a0061 ()
		{
			// Static and parameterless, invoked on the class with no instance; it has no handler,
			// so it cannot be overridden from managed code.
			return _members.StaticMethods.InvokeInt32Method ("ba006100610061a0061.()I", null);
		}

		static Delegate cb_cancel;
		#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Cancel);
			return cb_cancel;
		}

		static int n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result passes back to Java unchanged.
			int __ret = __this.Cancel ();
			return __ret;
		}
#pragma warning restore 0169

		[Register ("cancel", "()I", "GetCancelHandler")]
		public virtual unsafe int Cancel ()
		{
			// No arguments, so a null argument pointer is passed.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("cancel.()I", this, null);
		}

		static Delegate cb_getTamperCode_I;
		#pragma warning disable 0169
		static Delegate GetGetTamperCode_IHandler ()
		{
			if (cb_getTamperCode_I == null)
				cb_getTamperCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetTamperCode_I);
			return cb_getTamperCode_I;
		}

		static long n_GetTamperCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// "J" in the signature is a Java long, matching the managed long returned here.
			long __ret = __this.GetTamperCode (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getTamperCode", "(I)J", "GetGetTamperCode_IHandler")]
		public virtual unsafe long GetTamperCode (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument is passed by value, so no local reference needs freeing.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getTamperCode.(I)J", this, __args);
		}

		static Delegate cb_init_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		static bool n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override's boolean result goes back to Java as the jboolean.
			bool __ret = __this.Init (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("init", "(Ljava/lang/String;)Z", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe bool Init (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java string created above is deleted in the finally block whatever Init
				// returns.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sha256HexEncode_arrayB;
		#pragma warning disable 0169
		static Delegate GetSha256HexEncode_arrayBHandler ()
		{
			if (cb_sha256HexEncode_arrayB == null)
				cb_sha256HexEncode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sha256HexEncode_arrayB);
			return cb_sha256HexEncode_arrayB;
		}

		static IntPtr n_Sha256HexEncode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed byte[] so the managed method can work on
			// it.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted to a Java string before the array is copied back, so the
			// returned value does not depend on the copy-back.
			IntPtr __ret = JNIEnv.NewString (__this.Sha256HexEncode (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("sha256HexEncode", "([B)Ljava/lang/String;", "GetSha256HexEncode_arrayBHandler")]
		public virtual unsafe string Sha256HexEncode (byte[] p0)
		{
			// The managed bytes are copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sha256HexEncode.([B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release happen only for a non-null array, so the Java method's
				// changes to the bytes show up in the caller's managed p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_sign_arrayBLandroid_content_ContentResolver_;
		#pragma warning disable 0169
		static Delegate GetSign_arrayBLandroid_content_ContentResolver_Handler ()
		{
			if (cb_sign_arrayBLandroid_content_ContentResolver_ == null)
				cb_sign_arrayBLandroid_content_ContentResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sign_arrayBLandroid_content_ContentResolver_);
			return cb_sign_arrayBLandroid_content_ContentResolver_;
		}

		static IntPtr n_Sign_arrayBLandroid_content_ContentResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same conversion path as the other callbacks: a Java byte array and ContentResolver
			// are turned into managed objects before calling Sign.
			AuthNativeGathererHelper __this = global::Java.Lang.Object.GetObject<AuthNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Content.ContentResolver p1 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentResolver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The byte[] returned by Sign is copied into a new Java array for the Java caller,
			// after which p0 is copied back.
			IntPtr __ret = JNIEnv.NewArray (__this.Sign (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("sign", "([BLandroid/content/ContentResolver;)[B", "GetSign_arrayBLandroid_content_ContentResolver_Handler")]
		public virtual unsafe byte[] Sign (byte[] p0, global::Android.Content.ContentResolver p1)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java byte array result is copied into a managed byte[] and its local
				// reference released by GetArray.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("sign.([BLandroid/content/ContentResolver;)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				// Keeps the ContentResolver wrapper alive so its handle stays valid for the whole
				// Java call.
				GC.KeepAlive (p1);
			}
		}

	}
}
