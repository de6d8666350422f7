/*
 * Lets managed code use an existing Java class through JNI, in both directions. Calls from managed
 * code go through the public virtual methods: each packs its arguments into a stack-allocated
 * JniArgumentValue array, calls the Java method through the shared _members table using a
 * name-plus-signature key, and turns the returned local reference into a managed bool, string,
 * dictionary, set or Long. Calls from Java go the other way. A cached handler delegate runs an n_
 * method, which finds the managed peer of the Java object and calls the matching public virtual,
 * so a managed override is what Java ends up running. The six object fields are read and written
 * through the same _members table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true means the Java class
	/// already exists, so no Java wrapper class is emitted for this type.
	/// </summary>
	[Register ("com/solvinia/EvbeZo/bbyyyy", DoNotGenerateAcw=true)]
	public class Bbyyyy : Java.Lang.Object
	{
		/// <summary>
		/// These three constants hold their text directly, so managed code can read them without a
		/// JNI call.
		/// </summary>
		[Register ("b0066006600660066ff")]
		public const string B0066006600660066ff = "MODULE_TYPE_AUTHENTICATION";

		[Register ("bf006600660066ff")]
		public const string Bf006600660066ff = "MODULE_TYPE_BIOMETRICS";

		[Register ("bffff0066f")]
		public const string Bffff0066f = "MODULE_TYPE_DEVICE_SECURITY";

		/// <summary>
		/// Caches the Java class reference and the method and field IDs for this type. Each key has
		/// the form "name.signature", and every constructor, method and field accessor below looks
		/// its target up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/bbyyyy", typeof (Bbyyyy));

		/// <summary>
		/// Returns the raw JNI handle of the Java class. It is resolved through _members, so it
		/// comes from the same class reference as every other member.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected Bbyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/constructor[@name='bbyyyy' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe Bbyyyy (Java.Lang.Object? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature selects the Java constructor that takes (Object, String) and
			// returns void.
			const string __id = "(Ljava/lang/Object;Ljava/lang/String;)V";

			// A non-zero handle means a Java object is already attached, for example when the Java
			// side created the instance and the runtime is activating its managed peer. Returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts p1 into a Java string held as a local reference. The finally block deletes
			// it whether or not construction succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Passes the runtime type of this, so constructing a managed subclass allocates
				// the matching Java subclass and not just the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches the new Java object before the Java constructor runs. TransferLocalRef
				// hands the local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is now attached, using the same
				// arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until the JNI call has returned, so its Java reference cannot
				// be released while the call is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed path. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_b006En006Enn006E;
		/// <summary>
		/// The Register attribute on B006En006Enn006E names this getter. It wraps
		/// n_B006En006Enn006E in a delegate of the JNI marshal type for (env, this) returning
		/// boolean, and builds that delegate only once.
		/// </summary>
		static Delegate GetB006En006Enn006EHandler ()
		{
			if (cb_b006En006Enn006E == null)
				cb_b006En006Enn006E = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B006En006Enn006E);
			return cb_b006En006Enn006E;
		}

		/// <summary>
		/// Called from Java. It finds the managed object for native__this without taking ownership,
		/// because the Java caller still owns that reference, and then calls the managed virtual
		/// method. The ! assumes a managed peer can always be found.
		/// </summary>
		static bool n_B006En006Enn006E (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B006En006Enn006E ();
		}

		static Delegate? cb_b00780078007800780078x;
		static Delegate GetB00780078007800780078xHandler ()
		{
			if (cb_b00780078007800780078x == null)
				cb_b00780078007800780078x = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B00780078007800780078x);
			return cb_b00780078007800780078x;
		}

		static IntPtr n_B00780078007800780078x (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed string result into a new Java string local reference, and Java
			// receives that as its return value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B00780078007800780078x ());
		}

		static Delegate? cb_b007800780078xx0078_Ljava_util_Map_;
		static Delegate GetB007800780078xx0078_Ljava_util_Map_Handler ()
		{
			if (cb_b007800780078xx0078_Ljava_util_Map_ == null)
				cb_b007800780078xx0078_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B007800780078xx0078_Ljava_util_Map_);
			return cb_b007800780078xx0078_Ljava_util_Map_;
		}

		static IntPtr n_B007800780078xx0078_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The same pattern as the other n_ methods. It resolves this and each argument without
			// taking over any reference held by the Java caller.
			Bbyyyy __this = global::Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Map as a managed dictionary so the managed method can read
			// it.
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary result back into a Java Map local reference, which
			// Java receives as the return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.B007800780078xx0078 (p0));
		}

		static Delegate? cb_b00780078xxx0078;
		static Delegate GetB00780078xxx0078Handler ()
		{
			if (cb_b00780078xxx0078 == null)
				cb_b00780078xxx0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B00780078xxx0078);
			return cb_b00780078xxx0078;
		}

		static bool n_B00780078xxx0078 (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B00780078xxx0078 ();
		}

		static Delegate? cb_b0078x007800780078x_Landroid_content_Context_Ljava_util_Map_;
		static Delegate GetB0078x007800780078x_Landroid_content_Context_Ljava_util_Map_Handler ()
		{
			if (cb_b0078x007800780078x_Landroid_content_Context_Ljava_util_Map_ == null)
				cb_b0078x007800780078x_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_B0078x007800780078x_Landroid_content_Context_Ljava_util_Map_);
			return cb_b0078x007800780078x_Landroid_content_Context_Ljava_util_Map_;
		}

		static bool n_B0078x007800780078x_Landroid_content_Context_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Bbyyyy __this = global::Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null Context arrives here as null. The ! below only silences the nullability
			// check, so the managed method still receives null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0078x007800780078x (p0!, p1);
		}

		static Delegate? cb_b0078x0078xx0078;
		static Delegate GetB0078x0078xx0078Handler ()
		{
			if (cb_b0078x0078xx0078 == null)
				cb_b0078x0078xx0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0078x0078xx0078);
			return cb_b0078x0078xx0078;
		}

		static bool n_B0078x0078xx0078 (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0078x0078xx0078 ();
		}

		static Delegate? cb_b0078xxxx0078;
		static Delegate GetB0078xxxx0078Handler ()
		{
			if (cb_b0078xxxx0078 == null)
				cb_b0078xxxx0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0078xxxx0078);
			return cb_b0078xxxx0078;
		}

		static IntPtr n_B0078xxxx0078 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0078xxxx0078 ());
		}

		static Delegate? cb_bx0078007800780078x;
		static Delegate GetBx0078007800780078xHandler ()
		{
			if (cb_bx0078007800780078x == null)
				cb_bx0078007800780078x = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bx0078007800780078x);
			return cb_bx0078007800780078x;
		}

		static IntPtr n_Bx0078007800780078x (IntPtr jnienv, IntPtr native__this)
		{
			// The set of strings returned by the managed method goes back to Java as a
			// java.util.Set local reference.
			return Android.Runtime.JavaSet<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bx0078007800780078x ());
		}

		static Delegate? cb_bx00780078xx0078;
		static Delegate GetBx00780078xx0078Handler ()
		{
			if (cb_bx00780078xx0078 == null)
				cb_bx00780078xx0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bx00780078xx0078);
			return cb_bx00780078xx0078;
		}

		static void n_Bx00780078xx0078 (IntPtr jnienv, IntPtr native__this)
		{
			// Void callback: Java gets no value back, only the side effects of the managed call.
			Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bx00780078xx0078 ();
		}

		static Delegate? cb_bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
		static Delegate GetBx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler ()
		{
			if (cb_bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ == null)
				cb_bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_);
			return cb_bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
		}

		static void n_Bx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Bbyyyy __this = global::Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Reflect.Method? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java Object[] into a managed array, so the managed method works on a
			// separate array from the one Java passed.
			global::Java.Lang.Object?[]? p1 = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Bx0078xxx0078 (p0!, p1!);
			// After the call, writes the managed elements back into the Java array, so any element
			// the managed method replaced is visible to the Java caller. If Java passed null there
			// is no array to update, and this step is skipped.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(p1, native_p1);
		}

		static Delegate? cb_bxx007800780078x;
		static Delegate GetBxx007800780078xHandler ()
		{
			if (cb_bxx007800780078x == null)
				cb_bxx007800780078x = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bxx007800780078x);
			return cb_bxx007800780078x;
		}

		static void n_Bxx007800780078x (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bxx007800780078x ();
		}

		static Delegate? cb_bxx0078xx0078_Ljava_lang_Object_;
		static Delegate GetBxx0078xx0078_Ljava_lang_Object_Handler ()
		{
			if (cb_bxx0078xx0078_Ljava_lang_Object_ == null)
				cb_bxx0078xx0078_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Bxx0078xx0078_Ljava_lang_Object_);
			return cb_bxx0078xx0078_Ljava_lang_Object_;
		}

		static bool n_Bxx0078xx0078_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Bbyyyy __this = global::Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The single Object argument is resolved without taking ownership. A Java null reaches
			// the managed method as null.
			return __this.Bxx0078xx0078 (p0!);
		}

		static Delegate? cb_bxxxxx0078_I;
		static Delegate GetBxxxxx0078_IHandler ()
		{
			if (cb_bxxxxx0078_I == null)
				cb_bxxxxx0078_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Bxxxxx0078_I);
			return cb_bxxxxx0078_I;
		}

		static IntPtr n_Bxxxxx0078_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The Long returned by the managed method is handed to Java as a local reference. An
			// int argument needs no conversion.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bxxxxx0078 (p0));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='b00660066ff0066f']"
		[Register ("b00660066ff0066f")]
		public Java.Lang.Object? B00660066ff0066f {
			// Reads the Java instance field of type Object. The field key combines the field name
			// and its JNI type.
			get {
				const string __id = "b00660066ff0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Takes over the local reference returned by the field read and wraps it. A null
				// field yields null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "b00660066ff0066f.Ljava/lang/Object;";
				// Makes a temporary local reference for the new value. A null value gives a zero
				// handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the stored object, so the
					// temporary local reference is deleted whether or not the write succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='b0066f0066f0066f']"
		[Register ("b0066f0066f0066f")]
		public Java.Lang.Object? B0066f0066f0066f {
			get {
				const string __id = "b0066f0066f0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same read pattern as B00660066ff0066f: the local reference is taken over and
				// wrapped.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "b0066f0066f0066f.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Same write pattern: the temporary local reference is created, stored and
					// then deleted in finally.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='b0066fff0066f']"
		[Register ("b0066fff0066f")]
		public Java.Lang.Object? B0066fff0066f {
			get {
				const string __id = "b0066fff0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same field read pattern, with this field's own name-plus-type key.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "b0066fff0066f.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='bf00660066f0066f']"
		[Register ("bf00660066f0066f")]
		public Java.Lang.Object? Bf00660066f0066f {
			get {
				const string __id = "bf00660066f0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same field read pattern, with this field's own name-plus-type key.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bf00660066f0066f.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='bf0066ff0066f']"
		[Register ("bf0066ff0066f")]
		public Java.Lang.Object? Bf0066ff0066f {
			get {
				const string __id = "bf0066ff0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same field read pattern, with this field's own name-plus-type key.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bf0066ff0066f.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/field[@name='bff0066f0066f']"
		[Register ("bff0066f0066f")]
		public Java.Lang.Object? Bff0066f0066f {
			get {
				const string __id = "bff0066f0066f.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same field read pattern, with this field's own name-plus-type key.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bff0066f0066f.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Same field write pattern. A null value clears the Java field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b006En006Enn006E' and count(parameter)=0]"
		[Register ("b006En006Enn006E", "()Z", "GetB006En006Enn006EHandler")]
		public virtual unsafe bool B006En006Enn006E ()
		{
			const string __id = "b006En006Enn006E.()Z";

			// A method with no arguments passes null for the argument pointer. The call is
			// virtual, so a Java subclass override runs if the object has one.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b00780078007800780078x' and count(parameter)=0]"
		[Register ("b00780078007800780078x", "()Ljava/lang/String;", "GetB00780078007800780078xHandler")]
		public virtual unsafe string? B00780078007800780078x ()
		{
			const string __id = "b00780078007800780078x.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in the same step.
			// A Java null comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b007800780078xx0078' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("b007800780078xx0078", "(Ljava/util/Map;)Ljava/util/Map;", "GetB007800780078xx0078_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string?>? B007800780078xx0078 (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? p0)
		{
			const string __id = "b007800780078xx0078.(Ljava/util/Map;)Ljava/util/Map;";
			// Converts the managed dictionary into a Java Map local reference, because JNI
			// arguments have to be Java references.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Map, taking over its local reference. The value type is
				// string, unlike the Object values of the argument map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument map's local reference after the call, including when the
				// Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b00780078xxx0078' and count(parameter)=0]"
		[Register ("b00780078xxx0078", "()Z", "GetB00780078xxx0078Handler")]
		public virtual unsafe bool B00780078xxx0078 ()
		{
			const string __id = "b00780078xxx0078.()Z";

			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b0078x007800780078x' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("b0078x007800780078x", "(Landroid/content/Context;Ljava/util/Map;)Z", "GetB0078x007800780078x_Landroid_content_Context_Ljava_util_Map_Handler")]
		public virtual unsafe bool B0078x007800780078x (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? p1)
		{
			const string __id = "b0078x007800780078x.(Landroid/content/Context;Ljava/util/Map;)Z";
			// Only the Map argument needs a temporary local reference. The Context is already a
			// Java peer and is passed directly.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Returns the Java method's boolean result. The finally block still runs
				// afterwards to release the map reference and keep both arguments alive.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b0078x0078xx0078' and count(parameter)=0]"
		[Register ("b0078x0078xx0078", "()Z", "GetB0078x0078xx0078Handler")]
		public virtual unsafe bool B0078x0078xx0078 ()
		{
			const string __id = "b0078x0078xx0078.()Z";

			// Same pattern as B006En006Enn006E, with a different method key.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='b0078xxxx0078' and count(parameter)=0]"
		[Register ("b0078xxxx0078", "()Ljava/lang/String;", "GetB0078xxxx0078Handler")]
		public virtual unsafe string? B0078xxxx0078 ()
		{
			const string __id = "b0078xxxx0078.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java null string result comes back as a managed null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bx0078007800780078x' and count(parameter)=0]"
		[Register ("bx0078007800780078x", "()Ljava/util/Set;", "GetBx0078007800780078xHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? Bx0078007800780078x ()
		{
			const string __id = "bx0078007800780078x.()Ljava/util/Set;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned java.util.Set as a managed collection of strings, taking over its
			// local reference.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bx00780078xx0078' and count(parameter)=0]"
		[Register ("bx00780078xx0078", "()V", "GetBx00780078xx0078Handler")]
		public virtual unsafe void Bx00780078xx0078 ()
		{
			const string __id = "bx00780078xx0078.()V";

			// Void Java call with no arguments. Only the side effects on the Java object remain.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bx0078xxx0078' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.Method'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("bx0078xxx0078", "(Ljava/lang/reflect/Method;[Ljava/lang/Object;)V", "GetBx0078xxx0078_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Bx0078xxx0078 (global::Java.Lang.Reflect.Method p0, params global::Java.Lang.Object?[]? p1)
		{
			const string __id = "bx0078xxx0078.(Ljava/lang/reflect/Method;[Ljava/lang/Object;)V";
			// Copies the params array into a new Java Object[]. Callers can pass the elements one
			// by one, or pass a ready-made array.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When an array was passed, copies the Java array's elements back into p1 after
				// the call, so replacements made by the Java method show up in the caller's array.
				// The local reference is then deleted.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}

				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bxx007800780078x' and count(parameter)=0]"
		[Register ("bxx007800780078x", "()V", "GetBxx007800780078xHandler")]
		public virtual unsafe void Bxx007800780078x ()
		{
			const string __id = "bxx007800780078x.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bxx0078xx0078' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("bxx0078xx0078", "(Ljava/lang/Object;)Z", "GetBxx0078xx0078_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Bxx0078xx0078 (global::Java.Lang.Object? p0)
		{
			const string __id = "bxx0078xx0078.(Ljava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The single argument is passed as the object's existing Java reference, and
				// KeepAlive in finally keeps it valid for the whole call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bbyyyy']/method[@name='bxxxxx0078' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bxxxxx0078", "(I)Ljava/lang/Long;", "GetBxxxxx0078_IHandler")]
		public virtual unsafe Java.Lang.Long? Bxxxxx0078 (int p0)
		{
			const string __id = "bxxxxx0078.(I)Ljava/lang/Long;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes into the argument array by value, so no reference has to be freed
			// afterwards.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned java.lang.Long, taking over its local reference. A Java null
			// comes back as null.
			return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
