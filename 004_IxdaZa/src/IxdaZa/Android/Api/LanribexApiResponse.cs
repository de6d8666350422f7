/*
 * Exposes a Java response object to managed code. Its members read an HTTP status code and reason,
 * an error code and details, a call id, a time string and the raw JSON, and support key checks and
 * typed extraction of a field or the whole body. Each managed member calls the Java method of the
 * same name through the shared _members table, converts strings and objects across JNI, and frees
 * any local references it creates. The public constructor builds a new Java instance from a JSON
 * string, and the protected constructor wraps an existing handle. Each member also has a static n_
 * method and a lazily created delegate, named in its Register attribute, so Java can reach a
 * managed subclass that overrides the virtual member.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/api/LanribexApiResponse", DoNotGenerateAcw=true)]
	public class LanribexApiResponse : global::Java.Lang.Object
	{
		/// <summary>
		/// Mirrors the Java constants INVALID_VALUE and OK. As C# consts, these values are compiled
		/// into the calling code and will not follow a change in the Java library unless that code
		/// is rebuilt.
		/// </summary>
		[Register ("INVALID_VALUE")]
		public const global::System.Int32 InvalidValue = (int) -1;
		/// <summary>
		/// 200 is the HTTP OK status code.
		/// </summary>
		[Register ("OK")]
		public const global::System.Int32 Ok = (int) 200;

		/// <summary>
		/// JNI handle of the Java class, taken from the peer members; internal so other wrappers in
		/// the assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087", Justification = "<Pending>")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class resolves and invokes members through this table, so every call in
			// this class goes through _members.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			get {
				// Here this is the declared Java class, while the interface invoker reports the
				// object's own runtime class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get {
				// The managed type paired with the Java class in _members.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected LanribexApiResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LanribexApiResponse (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a managed subclass is being built from the Java
			// side. In that case returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the JSON text; the finally block deletes it even if construction
			// throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// StartCreateInstance creates or allocates the Java object, using GetType() so a
				// managed subclass gets its own Java type. SetHandle then attaches that object to
				// this wrapper and takes over the local reference. FinishCreateInstance completes
				// construction with the same JSON argument, so the wrapper already owns the handle
				// by then.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls to getCallId, built once and shared across instances.
		/// </summary>
		static Delegate? cb_getCallId;
#pragma warning disable 0169
		static Delegate GetGetCallIdHandler ()
		{
			if (cb_getCallId == null)
				cb_getCallId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallId);
			return cb_getCallId;
		}

		/// <summary>
		/// Runs when Java calls getCallId on a managed subclass. It wraps this without ownership,
		/// reads the managed property, and returns a new Java string as a local reference.
		/// </summary>
		static IntPtr n_GetCallId (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CallId);
		}
#pragma warning restore 0169

		public virtual unsafe string? CallId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getCallId' and count(parameter)=0]"
			[Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get  {
				// The key joins the Java method name and its JNI signature; _members caches the
				// resolved method ID under it.
				const string __id = "getCallId.()Ljava/lang/String;";
				// Virtual invocation with no arguments, so an override of getCallId in a Java
				// subclass is used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is consumed by the conversion. The ! only silences
				// the nullable warning and performs no null check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Java-to-managed path for getErrorCode; the int needs no conversion.
		/// </summary>
		static Int32 n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get  {
				const string __id = "getErrorCode.()I";
				// The int result is a primitive value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getErrorDetails;
#pragma warning disable 0169
		static Delegate GetGetErrorDetailsHandler ()
		{
			if (cb_getErrorDetails == null)
				cb_getErrorDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDetails);
			return cb_getErrorDetails;
		}

		static IntPtr n_GetErrorDetails (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_GetCallId: the managed string becomes a new Java local reference for
			// the caller.
			return JNIEnv.NewString (__this.ErrorDetails);
		}
#pragma warning restore 0169

		public virtual unsafe string? ErrorDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getErrorDetails' and count(parameter)=0]"
			[Register ("getErrorDetails", "()Ljava/lang/String;", "GetGetErrorDetailsHandler")]
			get  {
				const string __id = "getErrorDetails.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as CallId; the local reference returned by Java is consumed
				// here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getGson;
#pragma warning disable 0169
		static Delegate GetGetGsonHandler ()
		{
			if (cb_getGson == null)
				cb_getGson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGson);
			return cb_getGson;
		}

		static IntPtr n_GetGson (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Gson wrapper is passed back to Java as a new local reference to its Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.Gson);
		}
#pragma warning restore 0169

		public virtual unsafe global::GoogleGson.Gson? Gson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getGson' and count(parameter)=0]"
			[Register ("getGson", "()Lcom/google/gson/Gson;", "GetGetGsonHandler")]
			get  {
				const string __id = "getGson.()Lcom/google/gson/Gson;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Gson object as a managed GoogleGson.Gson and consumes
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static Int32 n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-to-managed path for getStatusCode.
			return __this.StatusCode;
		}
#pragma warning restore 0169

		public virtual unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get  {
				const string __id = "getStatusCode.()I";
				// Returns whatever int Java reports; this wrapper does not compare it against Ok
				// or InvalidValue.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getStatusReason;
#pragma warning disable 0169
		static Delegate GetGetStatusReasonHandler ()
		{
			if (cb_getStatusReason == null)
				cb_getStatusReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusReason);
			return cb_getStatusReason;
		}

		static IntPtr n_GetStatusReason (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-to-managed path for getStatusReason, converting the string the same way as the
			// other string getters.
			return JNIEnv.NewString (__this.StatusReason);
		}
#pragma warning restore 0169

		public virtual unsafe string? StatusReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getStatusReason' and count(parameter)=0]"
			[Register ("getStatusReason", "()Ljava/lang/String;", "GetGetStatusReasonHandler")]
			get  {
				const string __id = "getStatusReason.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reason string from Java, converted and its local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-to-managed path for getTime.
			return JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		public virtual unsafe string? Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get  {
				const string __id = "getTime.()Ljava/lang/String;";
				// The time value comes back as a string; this wrapper does not parse or format it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_asJson;
#pragma warning disable 0169
		static Delegate GetAsJsonHandler ()
		{
			if (cb_asJson == null)
				cb_asJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsJson);
			return cb_asJson;
		}

		static IntPtr n_AsJson (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-to-managed path for asJson, returning a new Java string.
			return JNIEnv.NewString (__this.AsJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='asJson' and count(parameter)=0]"
		[Register ("asJson", "()Ljava/lang/String;", "GetAsJsonHandler")]
		public virtual unsafe string? AsJson ()
		{
			const string __id = "asJson.()Ljava/lang/String;";
			// A method rather than a property because the Java member is asJson, not a getter;
			// otherwise the call works like the string getters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key reference belongs to Java, so it is read without ownership and not deleted
			// here.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Contains (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public virtual unsafe bool Contains (string? key)
		{
			const string __id = "contains.(Ljava/lang/String;)Z";
			// Creates a new local reference for the key; the finally block deletes it even if the
			// Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The Java boolean result is returned directly, with no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate? cb_containsNested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsNested_Ljava_lang_String_Handler ()
		{
			if (cb_containsNested_Ljava_lang_String_ == null)
				cb_containsNested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsNested_Ljava_lang_String_);
			return cb_containsNested_Ljava_lang_String_;
		}

		static bool n_ContainsNested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same argument handling as n_Contains; only the Java method it ends up calling
			// differs.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ContainsNested (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='containsNested' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("containsNested", "(Ljava/lang/String;)Z", "GetContainsNested_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsNested (string? key)
		{
			const string __id = "containsNested.(Ljava/lang/String;)Z";
			// Same key handling as Contains; any difference in how the key is matched lies in the
			// Java containsNested method.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate? cb_getField_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetField_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getField_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getField_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetField_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getField_Ljava_lang_String_Ljava_lang_Class_;
		}

		static IntPtr n_GetField_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_clazz)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key and the class object both belong to the Java caller and are wrapped without
			// taking ownership.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetField (key, clazz));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("getField", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetField_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? GetField (string? key, global::Java.Lang.Class? clazz)
		{
			// Java declares this method generic in T; from managed code the result is a
			// Java.Lang.Object, which the caller must convert to the requested class.
			const string __id = "getField.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null clazz is passed as a null Java reference. Otherwise its existing handle
				// is passed, so no new reference is created and there is nothing extra to delete.
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// KeepAlive keeps the clazz wrapper reachable until the call has returned, so its
				// handle cannot be released while Java still uses it.
				GC.KeepAlive (clazz);
			}
		}

		static Delegate? cb_parseTo_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetParseTo_Ljava_lang_Class_Handler ()
		{
			if (cb_parseTo_Ljava_lang_Class_ == null)
				cb_parseTo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseTo_Ljava_lang_Class_);
			return cb_parseTo_Ljava_lang_Class_;
		}

		static IntPtr n_ParseTo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's class argument without ownership before calling the managed ParseTo.
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseTo (clazz));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='parseTo' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("parseTo", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetParseTo_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? ParseTo (global::Java.Lang.Class? clazz)
		{
			// No local reference is created here, so the finally block only has to keep clazz
			// alive.
			const string __id = "parseTo.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps Java's result as a plain Java.Lang.Object and consumes the local
				// reference; converting it to the requested type is left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name and this managed type. Every property
		/// and method here resolves its Java method through its InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiResponse", typeof (LanribexApiResponse));
	}
}
