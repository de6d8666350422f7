/*
 * Wraps a Java ApplicationProfile object in two ways. First, its protected Java fields
 * certificates, id and name are read and written directly by JNI field access. Second,
 * getCertificates, getName and getProfileId are exposed as read-only properties that call the Java
 * getters. Field accessors resolve and cache a field ID and convert between JNI references and
 * managed strings or lists, and every temporary local reference made for a write is deleted in a
 * finally block. Getter properties follow the shared dispatch rule: virtual calls for an exact
 * ApplicationProfile, nonvirtual calls for managed subclasses, with n_ callbacks letting Java
 * reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile
{
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/ApplicationProfile", DoNotGenerateAcw=true)]
	public partial class ApplicationProfile : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for the Java certificates field, shared by the get and set accessors and
		/// resolved by whichever runs first.
		/// </summary>
		static IntPtr certificates_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/field[@name='certificates']"
		[Register ("certificates")]
		protected global::System.Collections.IList certificatesField {
			get {
				if (certificates_jfieldId == IntPtr.Zero)
					certificates_jfieldId = JNIEnv.GetFieldID (class_ref, "certificates", "Ljava/util/List;");
				// The Java List is wrapped as a non-generic IList. TransferLocalRef passes the
				// local reference from GetObjectField to the wrapper, so this accessor does not
				// release it.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, certificates_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (certificates_jfieldId == IntPtr.Zero)
					certificates_jfieldId = JNIEnv.GetFieldID (class_ref, "certificates", "Ljava/util/List;");
			// ToLocalJniHandle creates a new local reference for the managed list. The finally
			// block deletes it even if SetField throws, because the Java field holds its own
			// reference once set.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, certificates_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the Java field named id. It is separate from the method ID that the
		/// ProfileId property uses for getProfileId.
		/// </summary>
		static IntPtr id_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/field[@name='id']"
		[Register ("id")]
		protected string Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
				// GetString converts the Java string and, because of TransferLocalRef, also
				// releases the local reference returned by GetObjectField.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
			// NewString makes a local reference to a new Java string. It is deleted after
			// SetField, since the stored field keeps its own reference.
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/field[@name='name']"
		[Register ("name")]
		protected string nameField {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// Reads the Java field directly, so it bypasses getName and any managed override
				// of Name.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
			// Follows the same create, store and delete sequence as the Id setter, this time for
			// the Java name field.
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The field accessors above use class_ref too. Their declaration order does not
				// matter, because FindClass fills java_class_handle on demand.
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/ApplicationProfile", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the class the nonvirtual getter calls target when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApplicationProfile); }
		}

		/// <summary>
		/// Wraps an already existing Java ApplicationProfile handle instead of constructing a new
		/// Java object.
		/// </summary>
		protected ApplicationProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/constructor[@name='ApplicationProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ApplicationProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass gets a Java instance created from its own type, not from the
			// ApplicationProfile class.
			if (((object) this).GetType () != typeof (ApplicationProfile)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is cached for every later direct ApplicationProfile construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getCertificates;
		static IntPtr id_getCertificates;
#pragma warning disable 0169
		static Delegate GetGetCertificatesHandler ()
		{
			if (cb_getCertificates == null)
				cb_getCertificates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificates);
			return cb_getCertificates;
		}

		/// <summary>
		/// This callback from Java reads the virtual Certificates property and converts the managed
		/// list into a new local reference to a Java List, which becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.ApplicationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.ApplicationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Lanvaren.Bizlib.Model.CertificateDefinition>.ToLocalJniHandle (__this.Certificates);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/method[@name='getCertificates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Lanvaren.Bizlib.Model.CertificateDefinition> Certificates {
			[Register ("getCertificates", "()Ljava/util/List;", "GetGetCertificatesHandler")]
			get {
				if (id_getCertificates == IntPtr.Zero)
					id_getCertificates = JNIEnv.GetMethodID (class_ref, "getCertificates", "()Ljava/util/List;");
				// An exact type uses a virtual call with the cached ID. A subclass uses a
				// nonvirtual call with a per-call lookup, so a base call from an override reaches
				// Java's getCertificates. In both cases the returned List reference is handed to
				// the typed wrapper.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Lanvaren.Bizlib.Model.CertificateDefinition>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCertificates), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Lanvaren.Bizlib.Model.CertificateDefinition>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCertificates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
		static IntPtr id_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Builds a new Java string from the managed Name, so an override's value is what the Java
		/// caller receives.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.ApplicationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.ApplicationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef releases the string reference returned by the
				// Java call after converting it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProfileId;
		static IntPtr id_getProfileId;
#pragma warning disable 0169
		static Delegate GetGetProfileIdHandler ()
		{
			if (cb_getProfileId == null)
				cb_getProfileId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProfileId);
			return cb_getProfileId;
		}

		/// <summary>
		/// Works like n_GetName, but reads the virtual ProfileId property.
		/// </summary>
		static IntPtr n_GetProfileId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.ApplicationProfile __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.ApplicationProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProfileId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='ApplicationProfile']/method[@name='getProfileId' and count(parameter)=0]"
		public virtual unsafe string ProfileId {
			[Register ("getProfileId", "()Ljava/lang/String;", "GetGetProfileIdHandler")]
			get {
				if (id_getProfileId == IntPtr.Zero)
					id_getProfileId = JNIEnv.GetMethodID (class_ref, "getProfileId", "()Ljava/lang/String;");
				// The nonvirtual branch looks up getProfileId on ThresholdClass on each call
				// rather than reusing id_getProfileId.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProfileId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProfileId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
