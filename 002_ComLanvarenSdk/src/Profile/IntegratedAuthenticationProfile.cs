/*
 * Wraps a Java IntegratedAuthenticationProfile object and exposes a domains string and an int
 * named IntegratedAuthEnabled as read-write properties backed by the Java getters and setters.
 * Each accessor caches its method ID, calls Java virtually for an exact instance and nonvirtually
 * for managed subclasses, and has an n_ callback with a cached delegate through which Java calls
 * reach managed overrides. Strings cross the boundary as JNI local references, which are released
 * once each call finishes.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile
{
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/IntegratedAuthenticationProfile", DoNotGenerateAcw=true)]
	public partial class IntegratedAuthenticationProfile : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled on the first class_ref access and shared by every
		/// member of this class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/IntegratedAuthenticationProfile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares the runtime type with this value to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IntegratedAuthenticationProfile); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with ownership of the reference decided by
		/// transfer.
		/// </summary>
		protected IntegratedAuthenticationProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='IntegratedAuthenticationProfile']/constructor[@name='IntegratedAuthenticationProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IntegratedAuthenticationProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means the Java object exists, so construction stops without
			// creating another.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass is created as an instance of the Java type matching that
			// subclass, rather than through the cached ID below.
			if (((object) this).GetType () != typeof (IntegratedAuthenticationProfile)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The cached constructor ID is used only for direct IntegratedAuthenticationProfile
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getDomains;
		static IntPtr id_getDomains;
#pragma warning disable 0169
		static Delegate GetGetDomainsHandler ()
		{
			if (cb_getDomains == null)
				cb_getDomains = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomains);
			return cb_getDomains;
		}

		/// <summary>
		/// This callback from Java returns a new Java string built from the virtual Domains getter,
		/// so an override decides the value.
		/// </summary>
		static IntPtr n_GetDomains (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Domains);
		}
#pragma warning restore 0169

		static Delegate cb_setDomains_Ljava_lang_String_;
		static IntPtr id_setDomains_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDomains_Ljava_lang_String_Handler ()
		{
			if (cb_setDomains_Ljava_lang_String_ == null)
				cb_setDomains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDomains_Ljava_lang_String_);
			return cb_setDomains_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument arrives as a reference owned by Java's call frame.
		/// </summary>
		static void n_SetDomains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the string without releasing a reference this code does not own.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Domains = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='IntegratedAuthenticationProfile']/method[@name='getDomains' and count(parameter)=0]"
		public virtual unsafe string Domains {
			[Register ("getDomains", "()Ljava/lang/String;", "GetGetDomainsHandler")]
			get {
				if (id_getDomains == IntPtr.Zero)
					id_getDomains = JNIEnv.GetMethodID (class_ref, "getDomains", "()Ljava/lang/String;");
				// An exact type uses a virtual call. A subclass calls Java's getDomains
				// nonvirtually, so a base call from an override does not loop back into it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDomains), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomains", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDomains", "(Ljava/lang/String;)V", "GetSetDomains_Ljava_lang_String_Handler")]
			set {
				if (id_setDomains_Ljava_lang_String_ == IntPtr.Zero)
					id_setDomains_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDomains", "(Ljava/lang/String;)V");
			// The new Java string is deleted in the finally block whether or not setDomains
			// throws.
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot holds the JNI string reference, not the managed string.
					__args [0] = new JValue (native_value);
					// The same dispatch rule applies: the cached ID for the exact type, and a
					// fresh nonvirtual lookup for subclasses.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDomains_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDomains", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getIntegratedAuthEnabled;
		static IntPtr id_getIntegratedAuthEnabled;
#pragma warning disable 0169
		static Delegate GetGetIntegratedAuthEnabledHandler ()
		{
			if (cb_getIntegratedAuthEnabled == null)
				cb_getIntegratedAuthEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntegratedAuthEnabled);
			return cb_getIntegratedAuthEnabled;
		}

		/// <summary>
		/// Returns the int from the virtual IntegratedAuthEnabled getter to the Java caller, so an
		/// override supplies it.
		/// </summary>
		static int n_GetIntegratedAuthEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntegratedAuthEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setIntegratedAuthEnabled_I;
		static IntPtr id_setIntegratedAuthEnabled_I;
#pragma warning disable 0169
		static Delegate GetSetIntegratedAuthEnabled_IHandler ()
		{
			if (cb_setIntegratedAuthEnabled_I == null)
				cb_setIntegratedAuthEnabled_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntegratedAuthEnabled_I);
			return cb_setIntegratedAuthEnabled_I;
		}

		/// <summary>
		/// Passes the int from Java into the virtual setter, so a managed override can handle the
		/// write.
		/// </summary>
		static void n_SetIntegratedAuthEnabled_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IntegratedAuthEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='IntegratedAuthenticationProfile']/method[@name='getIntegratedAuthEnabled' and count(parameter)=0]"
		public virtual unsafe int IntegratedAuthEnabled {
			[Register ("getIntegratedAuthEnabled", "()I", "GetGetIntegratedAuthEnabledHandler")]
			get {
				if (id_getIntegratedAuthEnabled == IntPtr.Zero)
					id_getIntegratedAuthEnabled = JNIEnv.GetMethodID (class_ref, "getIntegratedAuthEnabled", "()I");
				// The getter ID is cached on first read. The subclass path repeats GetMethodID on
				// every call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIntegratedAuthEnabled);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntegratedAuthEnabled", "()I"));
			}
			[Register ("setIntegratedAuthEnabled", "(I)V", "GetSetIntegratedAuthEnabled_IHandler")]
			set {
				if (id_setIntegratedAuthEnabled_I == IntPtr.Zero)
					id_setIntegratedAuthEnabled_I = JNIEnv.GetMethodID (class_ref, "setIntegratedAuthEnabled", "(I)V");
				// One stack-allocated JValue carries the int for the duration of this single JNI
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// An exact instance uses a virtual call. A subclass calls Java's
				// setIntegratedAuthEnabled nonvirtually, so a base call from an override does not
				// recurse.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIntegratedAuthEnabled_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntegratedAuthEnabled", "(I)V"), __args);
			}
		}
	}
}
