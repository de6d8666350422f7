/*
 * Exposes the Java class com/solvinia/EvbeZo/DSHNativeGathererHelper to C# through JNI, reaching
 * its static field, static methods and instance methods by name and JNI signature through the
 * shared _members table. Each instance method has three parts. The public virtual wrapper marshals
 * arguments and calls into Java. An n_ callback is what Java invokes when a managed subclass
 * overrides that method. A Get...Handler builds and caches the delegate for that callback. Strings
 * and arrays become JNI local references for the duration of a call and are then released or
 * copied back, so managed arrays passed in see element changes made on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvinia.EvbeZo {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; it binds the
	/// Java class already named here rather than defining a new one.
	/// </summary>
	[Register ("com/solvinia/EvbeZo/DSHNativeGathererHelper", DoNotGenerateAcw=true)]
	public class DSHNativeGathererHelper : Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java static int field directly on every access, so no value is
		/// cached on the managed side; the ".I" suffix is the JNI type signature that selects an
		/// int field.
		/// </summary>
		[Register ("b006900690069i00690069")]
		public static int B006900690069i00690069 {
			get {
				return _members.StaticFields.GetInt32Value ("b006900690069i00690069.I");
			}
			set {
				_members.StaticFields.SetValue ("b006900690069i00690069.I", value);
			}
		}

		/// <summary>
		/// Raw JNI class handle resolved by _members. The `new` hides the base class member so
		/// callers get this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java instance that already exists; transfer says
		/// whether this wrapper takes ownership of the incoming JNI reference.
		/// </summary>
		protected DSHNativeGathererHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor and binds this wrapper
		/// to it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DSHNativeGathererHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
				// A non-zero Handle means the Java object was already created and attached, for
				// instance when the Java side constructed it first, so a second Java instance must
				// not be made.
				if (Handle != IntPtr.Zero) {
					return;
				}

				// Passing the runtime type rather than this class lets the JNI layer allocate the
				// matching Java type when a managed subclass is being constructed.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which takes over its lifetime; the handle must be set before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls a Java static method with no arguments and returns its int result unchanged; no
		/// instance is needed.
		/// </summary>
		[Register ("b0069ii006900690069", "()I", "")]
		public unsafe static int B0069ii006900690069 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0069ii006900690069.()I", null);
		}

		[Register ("biii006900690069", "()I", "")]
		public unsafe static int Biii006900690069 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("biii006900690069.()I", null);
		}

		/// <summary>
		/// Cache for the callback delegate; it stays null until the runtime first asks for the
		/// handler, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 169
		/// <summary>
		/// Named in the Register attribute of Bvv007600760076v, so the runtime looks it up by that
		/// string when a managed subclass overrides the method and Java needs a native entry point.
		/// </summary>
		static Delegate GetBvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_Bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Entry point Java calls: it finds the managed peer for native__this, converts both Java
		/// strings to managed strings without taking ownership, and dispatches through the virtual
		/// method so a subclass override runs.
		/// </summary>
		static bool n_Bvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Bvv007600760076v (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 169

		[Register ("bvv007600760076v", "(Ljava/lang/String;Ljava/lang/String;ZZ)Z", "GetBvv007600760076v_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool Bvv007600760076v (string? p0, string? p1, bool p2, bool p3)
		{
			// The "name.signature" key lets _members look up and cache the JNI method ID; the
			// trailing Z marks a boolean return.
			const string __id = "bvv007600760076v.(Ljava/lang/String;Ljava/lang/String;ZZ)Z";
			// Each NewString creates a JNI local reference that must be released in the finally
			// block; a long-running caller that skipped it could exhaust the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The arguments live in a stack buffer whose slots must follow the order of the
				// JNI signature: two strings, then two booleans.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// InvokeVirtual calls the Java method virtually when this object is exactly this
				// class and non-virtually otherwise, so a subclass calling the base method reaches
				// Java instead of looping back into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_checkPackageURLs_arrayLjava_lang_String_;
#pragma warning disable 169
		static Delegate GetCheckPackageURLs_arrayLjava_lang_String_Handler ()
		{
			if (cb_checkPackageURLs_arrayLjava_lang_String_ == null)
				cb_checkPackageURLs_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckPackageURLs_arrayLjava_lang_String_);
			return cb_checkPackageURLs_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string array to a managed copy, runs the managed method, returns a new
		/// Java array made from its result, and then writes the managed copy back so any in-place
		/// edits reach the caller's Java array.
		/// </summary>
		static IntPtr n_CheckPackageURLs_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.CheckPackageURLs (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 169

		[Register ("checkPackageURLs", "([Ljava/lang/String;)[Ljava/lang/String;", "GetCheckPackageURLs_arrayLjava_lang_String_Handler")]
		public virtual unsafe string?[]? CheckPackageURLs (string?[]? p0)
		{
			const string __id = "checkPackageURLs.([Ljava/lang/String;)[Ljava/lang/String;";
			// Copies the managed array into a new Java array; a null array gives a null argument,
			// and the copy-back and release steps below are then skipped.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetArray free the returned local reference after copying
				// its elements into a new managed array.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					// Copies elements back from the Java array so any changes the Java method made
					// in place are visible in the caller's managed array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// both finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_findAllProcs_Landroid_content_Context_Ljava_lang_Class_I;
#pragma warning disable 169
		static Delegate GetFindAllProcs_Landroid_content_Context_Ljava_lang_Class_IHandler ()
		{
			if (cb_findAllProcs_Landroid_content_Context_Ljava_lang_Class_I == null)
				cb_findAllProcs_Landroid_content_Context_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_FindAllProcs_Landroid_content_Context_Ljava_lang_Class_I);
			return cb_findAllProcs_Landroid_content_Context_Ljava_lang_Class_I;
		}

		/// <summary>
		/// Wraps both incoming handles without taking ownership, calls the override, and converts
		/// the managed result to a fresh local reference, which Java then owns.
		/// </summary>
		static IntPtr n_FindAllProcs_Landroid_content_Context_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p1 = GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object __ret = __this.FindAllProcs (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		/// <summary>
		/// Passes a context, a class object and an int to Java and returns whatever Java object it
		/// produces, wrapped as java.lang.Object.
		/// </summary>
		[Register ("findAllProcs", "(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;", "GetFindAllProcs_Landroid_content_Context_Ljava_lang_Class_IHandler")]
		public virtual unsafe Java.Lang.Object? FindAllProcs (global::Android.Content.Context? p0, global::Java.Lang.Class? p1, int p2)
		{
			const string __id = "findAllProcs.(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is sent to Java as a null reference (IntPtr.Zero) instead of
				// raising an error on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result handle is wrapped and its local reference is released; a null result
				// from Java gives null here.
				return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed peers of both arguments alive until the call returns, so their
				// JNI handles cannot be collected while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_findInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I;
#pragma warning disable 169
		static Delegate GetFindInstalledProcs_Landroid_content_Context_Ljava_lang_Class_IHandler ()
		{
			if (cb_findInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I == null)
				cb_findInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_FindInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I);
			return cb_findInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I;
		}

		static IntPtr n_FindInstalledProcs_Landroid_content_Context_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p1 = GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object __ret = __this.FindInstalledProcs (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		/// <summary>
		/// Same marshalling as FindAllProcs: the context and class go as handles, the int goes by
		/// value, and the returned Java object is wrapped.
		/// </summary>
		[Register ("findInstalledProcs", "(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;", "GetFindInstalledProcs_Landroid_content_Context_Ljava_lang_Class_IHandler")]
		public virtual unsafe Java.Lang.Object? FindInstalledProcs (global::Android.Content.Context? p0, global::Java.Lang.Class? p1, int p2)
		{
			const string __id = "findInstalledProcs.(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_findPackages_arrayLjava_lang_String_III;
#pragma warning disable 169
		static Delegate GetFindPackages_arrayLjava_lang_String_IIIHandler ()
		{
			if (cb_findPackages_arrayLjava_lang_String_III == null)
				cb_findPackages_arrayLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_FindPackages_arrayLjava_lang_String_III);
			return cb_findPackages_arrayLjava_lang_String_III;
		}

		/// <summary>
		/// Void callback: after the override returns, the managed array is copied back into the
		/// Java array, so element changes made by the override are visible to the Java caller.
		/// </summary>
		static void n_FindPackages_arrayLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindPackages (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 169

		/// <summary>
		/// Passes a string array and three ints to Java with no return value; any results can come
		/// back only through changes to the array elements, which the finally block copies into p0.
		/// </summary>
		[Register ("findPackages", "([Ljava/lang/String;III)V", "GetFindPackages_arrayLjava_lang_String_IIIHandler")]
		public virtual unsafe void FindPackages (string?[]? p0, int p1, int p2, int p3)
		{
			const string __id = "findPackages.([Ljava/lang/String;III)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_findPermissions_arrayLjava_lang_String_;
#pragma warning disable 169
		static Delegate GetFindPermissions_arrayLjava_lang_String_Handler ()
		{
			if (cb_findPermissions_arrayLjava_lang_String_ == null)
				cb_findPermissions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindPermissions_arrayLjava_lang_String_);
			return cb_findPermissions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Returns a Java short array built from the managed override's result, after pushing any
		/// edits to the string array back to Java.
		/// </summary>
		static IntPtr n_FindPermissions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.FindPermissions (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// One of two FindPermissions overloads; C# tells them apart by parameter type, Java by
		/// signature. This one maps a string array to a short array ([S).
		/// </summary>
		[Register ("findPermissions", "([Ljava/lang/String;)[S", "GetFindPermissions_arrayLjava_lang_String_Handler")]
		public virtual unsafe short[]? FindPermissions (string?[]? p0)
		{
			const string __id = "findPermissions.([Ljava/lang/String;)[S";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java short array is copied into a new managed short[], and its
				// local reference is freed.
				return (short[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_findPermissions_arrayS;
#pragma warning disable 169
		static Delegate GetFindPermissions_arraySHandler ()
		{
			if (cb_findPermissions_arrayS == null)
				cb_findPermissions_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindPermissions_arrayS);
			return cb_findPermissions_arrayS;
		}

		/// <summary>
		/// Mirror of the string-array callback: the Java short array is copied to a managed array,
		/// and the managed copy is written back after the override runs.
		/// </summary>
		static IntPtr n_FindPermissions_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (short[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.NewArray (__this.FindPermissions (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// The reverse overload: takes a short array and returns a string array, following the same
		/// marshalling and copy-back steps as the string-array version.
		/// </summary>
		[Register ("findPermissions", "([S)[Ljava/lang/String;", "GetFindPermissions_arraySHandler")]
		public virtual unsafe string?[]? FindPermissions (short[]? p0)
		{
			const string __id = "findPermissions.([S)[Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_findRunningProcs_Landroid_content_Context_Ljava_lang_Class_I;
#pragma warning disable 169
		static Delegate GetFindRunningProcs_Landroid_content_Context_Ljava_lang_Class_IHandler ()
		{
			if (cb_findRunningProcs_Landroid_content_Context_Ljava_lang_Class_I == null)
				cb_findRunningProcs_Landroid_content_Context_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_FindRunningProcs_Landroid_content_Context_Ljava_lang_Class_I);
			return cb_findRunningProcs_Landroid_content_Context_Ljava_lang_Class_I;
		}

		static IntPtr n_FindRunningProcs_Landroid_content_Context_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p1 = GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object __ret = __this.FindRunningProcs (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		/// <summary>
		/// Third method with the context, class and int shape; only the Java method it calls
		/// differs from FindAllProcs and FindInstalledProcs.
		/// </summary>
		[Register ("findRunningProcs", "(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;", "GetFindRunningProcs_Landroid_content_Context_Ljava_lang_Class_IHandler")]
		public virtual unsafe Java.Lang.Object? FindRunningProcs (global::Android.Content.Context? p0, global::Java.Lang.Class? p1, int p2)
		{
			const string __id = "findRunningProcs.(Landroid/content/Context;Ljava/lang/Class;I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_finit;
#pragma warning disable 169
		static Delegate GetFinitHandler ()
		{
			if (cb_finit == null)
				cb_finit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finit);
			return cb_finit;
		}

		/// <summary>
		/// Takes no arguments, so the callback only finds the managed peer and dispatches to the
		/// possibly overridden Finit.
		/// </summary>
		static void n_Finit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finit ();
		}
#pragma warning restore 169

		[Register ("finit", "()V", "GetFinitHandler")]
		public virtual unsafe void Finit ()
		{
			const string __id = "finit.()V";
			try {
				// A null argument pointer is passed because the ()V signature takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_getTamperCode_I;
#pragma warning disable 169
		static Delegate GetGetTamperCode_IHandler ()
		{
			if (cb_getTamperCode_I == null)
				cb_getTamperCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetTamperCode_I);
			return cb_getTamperCode_I;
		}

		/// <summary>
		/// Primitive int and long cross JNI unchanged, so no conversion or cleanup is needed around
		/// the override call.
		/// </summary>
		static long n_GetTamperCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetTamperCode (p0);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// Sends one int and returns the Java long result (the J in the signature) as a C# long.
		/// </summary>
		[Register ("getTamperCode", "(I)J", "GetGetTamperCode_IHandler")]
		public virtual unsafe long GetTamperCode (int p0)
		{
			const string __id = "getTamperCode.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_init_ILjava_lang_String_ZZ;
#pragma warning disable 169
		static Delegate GetInit_ILjava_lang_String_ZZHandler ()
		{
			if (cb_init_ILjava_lang_String_ZZ == null)
				cb_init_ILjava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZZ_Z) n_Init_ILjava_lang_String_ZZ);
			return cb_init_ILjava_lang_String_ZZ;
		}

		/// <summary>
		/// Only the second argument is a reference type needing conversion; the int and the two
		/// booleans arrive as plain values.
		/// </summary>
		static bool n_Init_ILjava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, bool p3)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Init (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 169

		[Register ("init", "(ILjava/lang/String;ZZ)Z", "GetInit_ILjava_lang_String_ZZHandler")]
		public virtual unsafe bool Init (int p0, string? p1, bool p2, bool p3)
		{
			const string __id = "init.(ILjava/lang/String;ZZ)Z";
			// The single string local reference is released in the finally block whether the Java
			// call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order follows (ILjava/lang/String;ZZ): int first, then the string handle,
				// then the two booleans.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_initPackageManager;
#pragma warning disable 169
		static Delegate GetInitPackageManagerHandler ()
		{
			if (cb_initPackageManager == null)
				cb_initPackageManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitPackageManager);
			return cb_initPackageManager;
		}

		static void n_InitPackageManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<DSHNativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitPackageManager ();
		}
#pragma warning restore 169

		/// <summary>
		/// Calls the Java instance method with no arguments and no return value; any effect stays
		/// on the Java side.
		/// </summary>
		[Register ("initPackageManager", "()V", "GetInitPackageManagerHandler")]
		public virtual unsafe void InitPackageManager ()
		{
			const string __id = "initPackageManager.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type and shared by all instances; it caches field and method IDs under
		/// their "name.signature" keys, and the Java class name must match the one in the class
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/DSHNativeGathererHelper", typeof (DSHNativeGathererHelper));
	}
}
