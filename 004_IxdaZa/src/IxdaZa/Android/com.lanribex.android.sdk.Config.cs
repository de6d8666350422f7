/*
 * Exposes the Java class com/lanribex/android/sdk/Config to C# as a managed peer whose state lives
 * entirely in the Java object. Calls go outward through the shared _members table: each property
 * accessor and UpdateWith overload names a Java method plus JNI signature, turns its arguments
 * into JNI values, invokes the method virtually, and wraps the returned reference as a string or
 * managed object. Calls come back inward through the static n_ methods: the handler named in each
 * Register attribute builds and caches a delegate over an n_ method. That method resolves the
 * managed instance from the JNI handle and calls the virtual C# member, so overrides in subclasses
 * run. The C# class holds no per-instance fields besides the handle kept by Java.Lang.Object, so
 * every read and write crosses into Java.
 */
using Android.Runtime;
using Android.OS;
using Java.Interop;
using System;

namespace IxdaZa.Android {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type,
	/// because the Java class already exists. The Register name is what links this managed type to
	/// that Java class at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/Config", DoNotGenerateAcw=true)]
	public class Config : Java.Lang.Object {
		/// <summary>
		/// All lookups are keyed by the Java class name "com/lanribex/android/sdk/Config". Each
		/// __id string below must match the Java method name and JNI signature exactly, or the
		/// method lookup fails at run time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/Config", typeof (Config));

		/// <summary>
		/// Returns the raw JNI class handle from the shared peer table; the new modifier hides the
		/// base member of the same name so code in this assembly gets this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;  }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over the incoming reference or leaves it with the caller. The
		/// runtime uses this path when a Java object reaches C# without a managed peer yet.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object by calling its no-argument constructor; the base call passes
		/// IntPtr.Zero so no handle is bound until the steps below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle can already be present when this peer is being built for a Java object that
			// exists already; returning here avoids allocating a second Java object for the same
			// peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(Config) lets a managed subclass be
			// allocated as its own matching Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the local reference from the allocation and binds it to
			// this peer before the Java constructor runs, so calls made during construction can
			// find the managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor on the object that was just allocated; it must come after
			// SetHandle, which is the step that binds this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_getAccountCacheTime;
		/// <summary>
		/// Builds the delegate for the getAccountCacheTime callback on first request and reuses it
		/// afterward; the Register attribute on the getter names this method as a string, so
		/// renaming it breaks registration.
		/// </summary>
		static Delegate GetGetAccountCacheTimeHandler ()
		{
			if (cb_getAccountCacheTime is null)
				cb_getAccountCacheTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAccountCacheTime);
			return cb_getAccountCacheTime;
		}

		/// <summary>
		/// Entry point when Java calls getAccountCacheTime on an object with a managed peer.
		/// DoNotTransfer leaves the this reference owned by the JNI call, and the virtual property
		/// is read so a subclass override supplies the value.
		/// </summary>
		static int n_GetAccountCacheTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AccountCacheTime;
		}

		static Delegate? cb_setAccountCacheTime_I;
		/// <summary>
		/// Same lazy caching as the getter handler, here for the (I)V setter callback.
		/// </summary>
		static Delegate GetSetAccountCacheTime_IHandler ()
		{
			if (cb_setAccountCacheTime_I is null)
				cb_setAccountCacheTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAccountCacheTime_I);
			return cb_setAccountCacheTime_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value with no reference to manage, so it is assigned
		/// straight through the virtual setter.
		/// </summary>
		static void n_SetAccountCacheTime_I (IntPtr jnienv, IntPtr native__this, int accountCacheTime)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AccountCacheTime = accountCacheTime;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual int AccountCacheTime {
			[global::Android.Runtime.Register ("getAccountCacheTime", "()I", "GetGetAccountCacheTimeHandler")]
			get {
				const string __id = "getAccountCacheTime.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				
			}
			[global::Android.Runtime.Register ("setAccountCacheTime", "(I)V", "GetSetAccountCacheTime_IHandler")]
			set {
				const string __id = "setAccountCacheTime.(I)V";
				// A one-slot argument buffer on the stack lasts only for this call and needs no
				// cleanup, which is why the accessor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getApiDomain;
		/// <summary>
		/// Cached delegate for the getApiDomain callback, created on the first request.
		/// </summary>
		static Delegate GetGetApiDomainHandler ()
		{
			if (cb_getApiDomain is null)
				cb_getApiDomain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiDomain);
			return cb_getApiDomain;
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference and returns it to
		/// Java as the method result.
		/// </summary>
		static IntPtr n_GetApiDomain (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiDomain);
		}

		static Delegate? cb_setApiDomain_Ljava_lang_String_;
		static Delegate GetSetApiDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setApiDomain_Ljava_lang_String_ is null)
				cb_setApiDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApiDomain_Ljava_lang_String_);
			return cb_setApiDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the JNI call frame, so DoNotTransfer copies the
		/// text without freeing the reference. The ! only silences the nullable warning and adds no
		/// run-time check.
		/// </summary>
		static void n_SetApiDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiDomain)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiDomain = apiDomain;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual string? ApiDomain {
			[global::Android.Runtime.Register ("getApiDomain", "()Ljava/lang/String;", "GetGetApiDomainHandler")]
			get {
				const string __id = "getApiDomain.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference returned by the
					// Java call once the text is copied, so repeated reads do not pile up local
					// references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			[global::Android.Runtime.Register ("setApiDomain", "(Ljava/lang/String;)V", "GetSetApiDomain_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiDomain.(Ljava/lang/String;)V";
				// NewString creates a JNI local reference that this method owns; the try/finally
				// deletes it even when the Java method throws, because local references are
				// limited per native frame.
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

		static Delegate? cb_getApiKey;
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey is null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// Same outward path as n_GetApiDomain: the current ApiKey value is copied into a fresh
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiKey);
		}

		static Delegate? cb_setApiKey_Ljava_lang_String_;
		static Delegate GetSetApiKey_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKey_Ljava_lang_String_ is null)
				cb_setApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java argument without taking ownership and forwards it to the virtual ApiKey
		/// setter.
		/// </summary>
		static void n_SetApiKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiKey = apiKey;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual string? ApiKey {
			[global::Android.Runtime.Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
			get {
				const string __id = "getApiKey.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			[global::Android.Runtime.Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiKey.(Ljava/lang/String;)V";
				// The temporary Java string lives only for the duration of the call; deleting it
				// in finally does not affect whatever the Java setter kept, since that holds its
				// own reference.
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

		static Delegate? cb_getGmid;
		static Delegate GetGetGmidHandler ()
		{
			if (cb_getGmid is null)
				cb_getGmid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGmid);
			return cb_getGmid;
		}

		static IntPtr n_GetGmid (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local Java string built from the managed Gmid value.
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Gmid);
		}

		static Delegate? cb_setGmid_Ljava_lang_String_;
		static Delegate GetSetGmid_Ljava_lang_String_Handler ()
		{
			if (cb_setGmid_Ljava_lang_String_ is null)
				cb_setGmid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGmid_Ljava_lang_String_);
			return cb_setGmid_Ljava_lang_String_;
		}

		static void n_SetGmid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gmid)
		{
			// Converts the borrowed Java string to a managed one and stores it through the virtual
			// Gmid setter.
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gmid = JNIEnv.GetString (native_gmid, JniHandleOwnership.DoNotTransfer)!;
			__this.Gmid = gmid;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual string? Gmid {
			[global::Android.Runtime.Register ("getGmid", "()Ljava/lang/String;", "GetGetGmidHandler")]
			get {
				const string __id = "getGmid.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			[global::Android.Runtime.Register ("setGmid", "(Ljava/lang/String;)V", "GetSetGmid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGmid.(Ljava/lang/String;)V";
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

		static Delegate? cb_isInterruptionsEnabled;
		static Delegate GetIsInterruptionsEnabledHandler ()
		{
			if (cb_isInterruptionsEnabled is null)
				cb_isInterruptionsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInterruptionsEnabled);
			return cb_isInterruptionsEnabled;
		}

		/// <summary>
		/// Java boolean (Z) maps directly to C# bool, so the value needs no conversion or reference
		/// handling in either direction.
		/// </summary>
		static bool n_IsInterruptionsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InterruptionsEnabled;
		}

		static Delegate? cb_setInterruptionsEnabled_Z;
		static Delegate GetSetInterruptionsEnabled_ZHandler ()
		{
			if (cb_setInterruptionsEnabled_Z is null)
				cb_setInterruptionsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInterruptionsEnabled_Z);
			return cb_setInterruptionsEnabled_Z;
		}

		/// <summary>
		/// Writes the flag through the virtual property, so a managed override of
		/// InterruptionsEnabled sees calls made from Java.
		/// </summary>
		static void n_SetInterruptionsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool interruptionsEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InterruptionsEnabled = interruptionsEnabled;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual bool InterruptionsEnabled {
			[global::Android.Runtime.Register ("isInterruptionsEnabled", "()Z", "GetIsInterruptionsEnabledHandler")]
			get {
				const string __id = "isInterruptionsEnabled.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				
			}
			[global::Android.Runtime.Register ("setInterruptionsEnabled", "(Z)V", "GetSetInterruptionsEnabled_ZHandler")]
			set {
				const string __id = "setInterruptionsEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getServerOffset;
		static Delegate GetGetServerOffsetHandler ()
		{
			if (cb_getServerOffset is null)
				cb_getServerOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerOffset);
			return cb_getServerOffset;
		}

		static IntPtr n_GetServerOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ServerOffset is a boxed java.lang.Long, so instead of creating a string this hands
			// Java a new local reference to the same Java Long object, or a null reference when
			// the property is null.
			return JNIEnv.ToLocalJniHandle (__this.ServerOffset);
		}

		static Delegate? cb_setServerOffset_Ljava_lang_Long_;
		static Delegate GetSetServerOffset_Ljava_lang_Long_Handler ()
		{
			if (cb_setServerOffset_Ljava_lang_Long_ is null)
				cb_setServerOffset_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerOffset_Ljava_lang_Long_);
			return cb_setServerOffset_Ljava_lang_Long_;
		}

		static void n_SetServerOffset_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverOffset)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Long without taking ownership; unlike the string callbacks there
			// is no null-forgiving operator, so a null Java argument arrives as a null property
			// value.
			var serverOffset = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_serverOffset, JniHandleOwnership.DoNotTransfer);
			__this.ServerOffset = serverOffset;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe virtual global::Java.Lang.Long? ServerOffset {
			[global::Android.Runtime.Register ("getServerOffset", "()Ljava/lang/Long;", "GetGetServerOffsetHandler")]
			get {
				const string __id = "getServerOffset.()Ljava/lang/Long;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as a Java.Lang.Long and takes ownership of the
					// local reference; a null Java result gives null here.
					return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			[global::Android.Runtime.Register ("setServerOffset", "(Ljava/lang/Long;)V", "GetSetServerOffset_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setServerOffset.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The existing handle of the Long is passed directly, so no reference is
					// created and none needs deleting; null becomes IntPtr.Zero, which Java
					// receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle stays valid while Java reads it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSessionVerificationInterval;
		static Delegate GetGetSessionVerificationIntervalHandler ()
		{
			if (cb_getSessionVerificationInterval is null)
				cb_getSessionVerificationInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSessionVerificationInterval);
			return cb_getSessionVerificationInterval;
		}

		/// <summary>
		/// Returns the int interval read through the virtual property, in the same way as
		/// AccountCacheTime.
		/// </summary>
		static int n_GetSessionVerificationInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionVerificationInterval;
		}

		static Delegate? cb_setSessionVerificationInterval_I;
		static Delegate GetSetSessionVerificationInterval_IHandler ()
		{
			if (cb_setSessionVerificationInterval_I is null)
				cb_setSessionVerificationInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSessionVerificationInterval_I);
			return cb_setSessionVerificationInterval_I;
		}

		static void n_SetSessionVerificationInterval_I (IntPtr jnienv, IntPtr native__this, int sessionVerificationInterval)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionVerificationInterval = sessionVerificationInterval;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual int SessionVerificationInterval {
			[global::Android.Runtime.Register ("getSessionVerificationInterval", "()I", "GetGetSessionVerificationIntervalHandler")]
			get {
				const string __id = "getSessionVerificationInterval.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				
			}
			[global::Android.Runtime.Register ("setSessionVerificationInterval", "(I)V", "GetSetSessionVerificationInterval_IHandler")]
			set {
				const string __id = "setSessionVerificationInterval.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getUcid;
		static Delegate GetGetUcidHandler ()
		{
			if (cb_getUcid is null)
				cb_getUcid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUcid);
			return cb_getUcid;
		}

		static IntPtr n_GetUcid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the managed Ucid for the Java caller.
			return JNIEnv.NewString (__this.Ucid);
		}

		static Delegate? cb_setUcid_Ljava_lang_String_;
		static Delegate GetSetUcid_Ljava_lang_String_Handler ()
		{
			if (cb_setUcid_Ljava_lang_String_ is null)
				cb_setUcid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUcid_Ljava_lang_String_);
			return cb_setUcid_Ljava_lang_String_;
		}

		static void n_SetUcid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ucid)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument without owning it, then forwards it to the virtual
			// Ucid setter.
			var ucid = JNIEnv.GetString (native_ucid, JniHandleOwnership.DoNotTransfer)!;
			__this.Ucid = ucid;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		public unsafe virtual string? Ucid {
			[global::Android.Runtime.Register ("getUcid", "()Ljava/lang/String;", "GetGetUcidHandler")]
			get {
				const string __id = "getUcid.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			[global::Android.Runtime.Register ("setUcid", "(Ljava/lang/String;)V", "GetSetUcid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUcid.(Ljava/lang/String;)V";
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

		static Delegate? cb_updateWith_Lcom_lanribex_android_sdk_Config_;
		/// <summary>
		/// Handler for the Config-argument overload; all three UpdateWith overloads share the Java
		/// name updateWith, so each has its own handler name and cache field keyed by its
		/// signature.
		/// </summary>
		static Delegate GetUpdateWith_Lcom_lanribex_android_sdk_Config_Handler ()
		{
			if (cb_updateWith_Lcom_lanribex_android_sdk_Config_ is null)
				cb_updateWith_Lcom_lanribex_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateWith_Lcom_lanribex_android_sdk_Config_);
			return cb_updateWith_Lcom_lanribex_android_sdk_Config_;
		}

		/// <summary>
		/// Wraps the Java Config argument without ownership, calls the virtual overload, and
		/// converts the returned managed peer back to a new local reference for Java.
		/// </summary>
		static IntPtr n_UpdateWith_Lcom_lanribex_android_sdk_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (config));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		[global::Android.Runtime.Register ("updateWith", "(Lcom/lanribex/android/sdk/Config;)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Lcom_lanribex_android_sdk_Config_Handler")]
		public unsafe virtual IxdaZa.Android.Config? UpdateWith (IxdaZa.Android.Config? config)
		{
			const string __id = "updateWith.(Lcom/lanribex/android/sdk/Config;)Lcom/lanribex/android/sdk/Config;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a null reference; otherwise the argument's own handle
				// is passed, so no local reference is created here.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed wrapper alive until the Java call has finished
				// using its handle.
				GC.KeepAlive (config);
			}
		}

		static Delegate? cb_updateWith_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateWith_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_updateWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are borrowed copies of the JNI arguments; the returned Config is handed
		/// back as a fresh local reference, which Java then owns as the method result.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_apiDomain)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (apiKey, apiDomain));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		[global::Android.Runtime.Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual IxdaZa.Android.Config? UpdateWith (string? apiKey, string? apiDomain)
		{
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;)Lcom/lanribex/android/sdk/Config;";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the signature (apiKey, then apiDomain); swapping the
				// slots would still type-check here but send each value into the other Java
				// parameter.
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_apiDomain);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}

		static Delegate? cb_updateWith_Ljava_lang_String_Ljava_lang_String_II;
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_updateWith_Ljava_lang_String_Ljava_lang_String_II is null)
				cb_updateWith_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II);
			return cb_updateWith_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// The two int arguments arrive as plain values, while the two strings are copied from
		/// borrowed references before the four-argument virtual overload is called.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_apiDomain, int accountCacheTime, int sessionVerificationInterval)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (apiKey, apiDomain, accountCacheTime, sessionVerificationInterval));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "MCW architecture guarantees existence")]
		[global::Android.Runtime.Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;II)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public unsafe virtual IxdaZa.Android.Config? UpdateWith (string? apiKey, string? apiDomain, int accountCacheTime, int sessionVerificationInterval)
		{
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;II)Lcom/lanribex/android/sdk/Config;";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			try {
				// Four slots match (String, String, int, int); the ints go in as primitive JNI
				// values and need no cleanup, unlike the two string references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_apiDomain);
				__args [2] = new JniArgumentValue (accountCacheTime);
				__args [3] = new JniArgumentValue (sessionVerificationInterval);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string references were created in this method, so only they are
				// deleted; the int slots hold no references.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}
	}
}
