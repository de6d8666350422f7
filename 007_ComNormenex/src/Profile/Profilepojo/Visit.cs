/*
 * Visit is a managed wrapper over a Java object, and every property read or write crosses JNI to
 * call the matching Java getter or setter. None of the values live in managed fields. All calls
 * look up their Java method through the shared static _members cache, keyed by the
 * "name.signature" strings held in each __id constant. Going the other way, each n_ static method
 * is a callback Java can invoke. The Get...Handler method named in the Register attribute lazily
 * builds and caches the delegate for that callback. Each callback finds the managed wrapper for
 * the Java instance and forwards to the managed virtual member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo {
	/// <summary>
	/// Maps this managed type to the named Java class. DoNotGenerateAcw=true tells the build not to
	/// emit a Java callable wrapper for it, because the Java class is expected to exist already.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/normenex/profile/profilepojo/Visit", DoNotGenerateAcw=true)]
	public class Visit : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the base class's
		/// member of the same name, so code in this type resolves to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member cache. Base-class lookups then
		/// resolve against this Java class rather than java.lang.Object. The two browsable
		/// attributes only hide the member from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This class handle, together with ThresholdType below, is the reference point the runtime
		/// uses for this level of the hierarchy. It lets the runtime tell an exact Visit apart from
		/// a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed Type that pairs with ThresholdClass; both come from the same _members
		/// instance, so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. transfer states
		/// whether this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected Visit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java no-argument constructor, whose JNI signature "()V" means no parameters
		/// and a void return.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Visit () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set means the Java object was created before this body ran, for
			// example by a subclass constructor or by the runtime wrapping an existing object.
			// Returning here avoids creating a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type instead of typeof(Visit), so a managed subclass gets an
			// instance of its own Java peer class. The returned local reference is the new Java
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference from
			// StartCreateInstance. The handle must be bound before FinishCreateInstance, so a Java
			// constructor that calls back into overridden members can find this wrapper.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction. Start, SetHandle and Finish must run in this order. null is
			// passed as the argument list because the constructor takes no parameters.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Per-type cache of the Java class and of the method IDs looked up by each __id string.
		/// The method ID is resolved on first use and reused after that. Every constructor,
		/// property and method in this class depends on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/normenex/profile/profilepojo/Visit", typeof (Visit));
		/// <summary>
		/// Holds the callback delegate for getAdditionalProperties. It is null until
		/// GetGetAdditionalPropertiesHandler first runs, and is then reused for the life of the
		/// process.
		/// </summary>
		static global::System.Delegate? cb_getAdditionalProperties;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the string in the Register attribute on
		/// AdditionalProperties, so renaming it without updating that string breaks callback
		/// registration. The cast to _JniMarshal_PP_L fixes the native shape: environment pointer,
		/// instance pointer, object-handle result.
		/// </summary>
		static global::System.Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Runs when Java calls getAdditionalProperties and the call reaches managed code.
		/// DoNotTransfer is used because the JNI caller still owns native__this. The ! only
		/// silences the nullable warning and performs no check. The managed dictionary is converted
		/// into a new local reference that becomes Java's return value.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AdditionalProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here: no setter is bound. Entries are added through SetAdditionalProperty
		/// instead. Each read makes a fresh JNI call and wraps the java.util.Map it returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Visit']/method[@name='getAdditionalProperties' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				// No arguments are needed, so null is passed for the argument pointer. The call
				// returns a JNI local reference that the next line consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the dictionary wrapper take ownership of the local
				// reference from the call, so this getter does not delete it separately.
				return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getApplicationAttributes callback, created on first request like
		/// the other cb_ fields.
		/// </summary>
		static global::System.Delegate? cb_getApplicationAttributes;
#pragma warning disable 0169
		static global::System.Delegate GetGetApplicationAttributesHandler ()
		{
			if (cb_getApplicationAttributes == null)
				cb_getApplicationAttributes = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationAttributes);
			return cb_getApplicationAttributes;
		}

		/// <summary>
		/// Reads the managed ApplicationAttributes of the wrapper found for native__this. It
		/// returns the value to Java as a new local reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetApplicationAttributes (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ApplicationAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setApplicationAttributes callback. Its name encodes the Java
		/// parameter type, so it stays distinct from any other overload.
		/// </summary>
		static global::System.Delegate? cb_setApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape adds one object-handle parameter and a void result, matching
		/// a single-argument Java setter.
		/// </summary>
		static global::System.Delegate GetSetApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_Handler ()
		{
			if (cb_setApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_ == null)
				cb_setApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_);
			return cb_setApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_;
		}

		/// <summary>
		/// Converts both handles to managed wrappers without taking ownership, because Java owns
		/// the references passed in. It then assigns through the virtual setter, so a subclass
		/// override sees the assignment.
		/// </summary>
		static void n_SetApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes? value = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes> (native_applicationAttributes, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplicationAttributes = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable on both sides. A Java null comes back as null, and assigning null sends a null
		/// reference to the Java setter.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes? ApplicationAttributes {
			[global::Android.Runtime.Register ("getApplicationAttributes", "()Lcom/normenex/profile/profilepojo/ApplicationAttributes;", "GetGetApplicationAttributesHandler")]
			get {
				const string __id = "getApplicationAttributes.()Lcom/normenex/profile/profilepojo/ApplicationAttributes;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as ApplicationAttributes, taking ownership of the
				// local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApplicationAttributes", "(Lcom/normenex/profile/profilepojo/ApplicationAttributes;)V", "GetSetApplicationAttributes_Lcom_normenex_profile_profilepojo_ApplicationAttributes_Handler")]
			set {
				const string __id = "setApplicationAttributes.(Lcom/normenex/profile/profilepojo/ApplicationAttributes;)V";
				try {
					// The single argument slot lives on the stack, so no heap allocation happens
					// per call. The pointer is valid only until this method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which Java receives as null.
					// Otherwise the wrapper's existing handle is passed with no copy of the Java
					// object.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs in finally, so it covers the throwing path too. It keeps the value
					// wrapper reachable until the Java call has finished, so its handle cannot be
					// released while Java is still reading the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate? cb_getBrowserType;
#pragma warning disable 0169
		static global::System.Delegate GetGetBrowserTypeHandler ()
		{
			if (cb_getBrowserType == null)
				cb_getBrowserType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrowserType);
			return cb_getBrowserType;
		}

		/// <summary>
		/// Converts the managed BrowserType string into a new Java string local reference returned
		/// to the caller. A null string becomes a null reference.
		/// </summary>
		static IntPtr n_GetBrowserType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.BrowserType);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setBrowserType_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetBrowserType_Ljava_lang_String_Handler ()
		{
			if (cb_setBrowserType_Ljava_lang_String_ == null)
				cb_setBrowserType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrowserType_Ljava_lang_String_);
			return cb_setBrowserType_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string. DoNotTransfer leaves
		/// native_browserType for the JNI caller to release.
		/// </summary>
		static void n_SetBrowserType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserType)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? value = global::Android.Runtime.JNIEnv.GetString (native_browserType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BrowserType = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// String properties copy characters across JNI in both directions, so a returned string is
		/// a managed snapshot. Changing it never touches the Java object.
		/// </summary>
		public virtual unsafe string? BrowserType {
			[global::Android.Runtime.Register ("getBrowserType", "()Ljava/lang/String;", "GetGetBrowserTypeHandler")]
			get {
				const string __id = "getBrowserType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java string and releases the local reference through
				// TransferLocalRef. A null Java string yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBrowserType", "(Ljava/lang/String;)V", "GetSetBrowserType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBrowserType.(Ljava/lang/String;)V";
				// Creates a Java string local reference that this setter owns and must delete. For
				// a null value, the Java setter receives null.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java setter
					// throws. Without it, repeated sets on one thread would fill the JNI local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getDeviceType;
#pragma warning disable 0169
		static global::System.Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceType);
			return cb_getDeviceType;
		}

		/// <summary>
		/// Same string conversion as n_GetBrowserType, applied to DeviceType.
		/// </summary>
		static IntPtr n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.DeviceType);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setDeviceType_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetDeviceType_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceType_Ljava_lang_String_ == null)
				cb_setDeviceType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceType_Ljava_lang_String_);
			return cb_setDeviceType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string without releasing the caller's reference,
		/// then assigns through the virtual DeviceType setter.
		/// </summary>
		static void n_SetDeviceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceType)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? value = global::Android.Runtime.JNIEnv.GetString (native_deviceType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeviceType = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same ownership pattern as BrowserType. The getter's local reference is released by
		/// GetString, and the setter deletes its own NewString reference in finally.
		/// </summary>
		public virtual unsafe string? DeviceType {
			[global::Android.Runtime.Register ("getDeviceType", "()Ljava/lang/String;", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDeviceType", "(Ljava/lang/String;)V", "GetSetDeviceType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDeviceType.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getEndDate;
#pragma warning disable 0169
		static global::System.Delegate GetGetEndDateHandler ()
		{
			if (cb_getEndDate == null)
				cb_getEndDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDate);
			return cb_getEndDate;
		}

		/// <summary>
		/// EndDate is passed back to Java as a new local reference to whatever Java object it
		/// wraps, or as null.
		/// </summary>
		static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.EndDate);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setEndDate_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetSetEndDate_Ljava_lang_Object_Handler ()
		{
			if (cb_setEndDate_Ljava_lang_Object_ == null)
				cb_setEndDate_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEndDate_Ljava_lang_Object_);
			return cb_setEndDate_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is wrapped as a plain Java.Lang.Object, whatever its actual Java class. The
		/// managed side learns no more specific type from this callback.
		/// </summary>
		static void n_SetEndDate_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_endDate, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EndDate = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Lang.Object because the Java accessor uses java.lang.Object. Any Java
		/// object can be stored, and callers must cast or convert the value themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? EndDate {
			[global::Android.Runtime.Register ("getEndDate", "()Ljava/lang/Object;", "GetGetEndDateHandler")]
			get {
				const string __id = "getEndDate.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and gives back a
				// Java.Lang.Object wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEndDate", "(Ljava/lang/Object;)V", "GetSetEndDate_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setEndDate.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero. Otherwise the wrapper's own handle is
					// passed. GC.KeepAlive in finally keeps that wrapper reachable for the
					// duration of the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate? cb_getLastUpdatedDate;
#pragma warning disable 0169
		static global::System.Delegate GetGetLastUpdatedDateHandler ()
		{
			if (cb_getLastUpdatedDate == null)
				cb_getLastUpdatedDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastUpdatedDate);
			return cb_getLastUpdatedDate;
		}

		/// <summary>
		/// Same object-handle return path as n_GetEndDate, applied to LastUpdatedDate.
		/// </summary>
		static IntPtr n_GetLastUpdatedDate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LastUpdatedDate);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setLastUpdatedDate_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetSetLastUpdatedDate_Ljava_lang_Object_Handler ()
		{
			if (cb_setLastUpdatedDate_Ljava_lang_Object_ == null)
				cb_setLastUpdatedDate_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastUpdatedDate_Ljava_lang_Object_);
			return cb_setLastUpdatedDate_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the incoming Java object without taking ownership, then assigns through the
		/// virtual LastUpdatedDate setter.
		/// </summary>
		static void n_SetLastUpdatedDate_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastUpdatedDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_lastUpdatedDate, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LastUpdatedDate = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same untyped contract as EndDate: any Java object, or null, passes through unchecked in
		/// both directions.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? LastUpdatedDate {
			[global::Android.Runtime.Register ("getLastUpdatedDate", "()Ljava/lang/Object;", "GetGetLastUpdatedDateHandler")]
			get {
				const string __id = "getLastUpdatedDate.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLastUpdatedDate", "(Ljava/lang/Object;)V", "GetSetLastUpdatedDate_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setLastUpdatedDate.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate? cb_getOS;
#pragma warning disable 0169
		static global::System.Delegate GetGetOSHandler ()
		{
			if (cb_getOS == null)
				cb_getOS = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOS);
			return cb_getOS;
		}

		/// <summary>
		/// Returns OS to Java as a new string local reference, or as null when the managed value is
		/// null.
		/// </summary>
		static IntPtr n_GetOS (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OS);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setOS_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetOS_Ljava_lang_String_Handler ()
		{
			if (cb_setOS_Ljava_lang_String_ == null)
				cb_setOS_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOS_Ljava_lang_String_);
			return cb_setOS_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed code and assigns it through the virtual OS
		/// setter.
		/// </summary>
		static void n_SetOS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oS)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? value = global::Android.Runtime.JNIEnv.GetString (native_oS, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OS = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same conversion and cleanup as the other string properties: GetString releases the
		/// getter's local reference, and the setter deletes its NewString reference in finally.
		/// </summary>
		public virtual unsafe string? OS {
			[global::Android.Runtime.Register ("getOS", "()Ljava/lang/String;", "GetGetOSHandler")]
			get {
				const string __id = "getOS.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOS", "(Ljava/lang/String;)V", "GetSetOS_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOS.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getSessionID;
#pragma warning disable 0169
		static global::System.Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionID);
			return cb_getSessionID;
		}

		/// <summary>
		/// Returns SessionID to Java as a new string local reference, or null.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SessionID);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setSessionID_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetSessionID_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionID_Ljava_lang_String_ == null)
				cb_setSessionID_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionID_Ljava_lang_String_);
			return cb_setSessionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it through the virtual SessionID setter. The
		/// caller keeps ownership of its reference.
		/// </summary>
		static void n_SetSessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionID)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? value = global::Android.Runtime.JNIEnv.GetString (native_sessionID, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SessionID = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read makes a JNI call and a fresh string copy, so callers that use the value
		/// repeatedly can hold on to the returned string.
		/// </summary>
		public virtual unsafe string? SessionID {
			[global::Android.Runtime.Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
			get {
				const string __id = "getSessionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSessionID", "(Ljava/lang/String;)V", "GetSetSessionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionID.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getStartDate;
#pragma warning disable 0169
		static global::System.Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDate);
			return cb_getStartDate;
		}

		/// <summary>
		/// Same object-handle return path as n_GetEndDate, applied to StartDate.
		/// </summary>
		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.StartDate);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setStartDate_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetSetStartDate_Ljava_lang_Object_Handler ()
		{
			if (cb_setStartDate_Ljava_lang_Object_ == null)
				cb_setStartDate_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartDate_Ljava_lang_Object_);
			return cb_setStartDate_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the incoming Java object as Java.Lang.Object and assigns it through the virtual
		/// StartDate setter.
		/// </summary>
		static void n_SetStartDate_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_startDate, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StartDate = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same untyped contract as EndDate and LastUpdatedDate: nothing here checks that a
		/// date-like object is stored.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? StartDate {
			[global::Android.Runtime.Register ("getStartDate", "()Ljava/lang/Object;", "GetGetStartDateHandler")]
			get {
				const string __id = "getStartDate.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStartDate", "(Ljava/lang/Object;)V", "GetSetStartDate_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setStartDate.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument setAdditionalProperty callback. Its name encodes
		/// both Java parameter types.
		/// </summary>
		static global::System.Delegate? cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLL_V shape carries two object handles, name then value, and a void
		/// result.
		/// </summary>
		static global::System.Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the name and value handles without taking ownership. The ! on name only
		/// silences the nullable warning; a null Java name still reaches SetAdditionalProperty as
		/// null.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.Visit __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Visit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name!, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// The single write path into the Java-side map that AdditionalProperties exposes. It has
		/// no managed state of its own, so the effect of a duplicate name depends entirely on the
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::Java.Lang.Object? value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// The name is converted to a Java string local reference owned by this method. A null
			// value needs no conversion, because it is sent as a null handle.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// The two slots must follow the Java signature's order: String name at index 0,
				// Object value at index 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanup steps run in finally, whether the Java call returns normally or
				// throws: the name's local reference is deleted, and the value wrapper is kept
				// reachable until the call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
