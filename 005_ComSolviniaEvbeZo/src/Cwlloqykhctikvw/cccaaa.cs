/*
 * Lets managed code use a Java class, identified by its JNI class name, as if it were a .NET
 * class, and lets Java call back into managed overrides. Every field access and outgoing method
 * call goes through the single static `_members` lookup: arguments are packed into
 * `JniArgumentValue` slots, the Java member is found by name plus JNI signature, and the result is
 * turned back into a managed value. Calls from Java run the other way. Each overridable method has
 * a cached delegate made by a `Get...Handler` method, which wraps an `n_` callback. That callback
 * finds the managed wrapper for the Java `this`, converts the arguments, calls the virtual method
 * so that any managed override runs, and converts the return value into a JNI reference. Array
 * arguments are copied back after each call in both directions, so that changes to elements made
 * on one side are seen by the caller on the other.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']"
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/cwlloqykhctikvw/cccaaa", DoNotGenerateAcw=true)]
	public class Cccaaa : global::Java.Lang.Object {
		/// <summary>
		/// Delegate cache, one per overridable method. Each field stays null until its
		/// `Get...Handler` method first runs, then holds the wrapped `n_` callback for reuse. The
		/// field name repeats the Java method name and its parameter signature.
		/// </summary>
		static Delegate cb_b0076007600760076vv_Landroid_content_Context_;
		static Delegate cb_b007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ;
		static Delegate cb_b00760076v00760076v_I;
		static Delegate cb_b00760076vv0076v_Landroid_content_Context_;
		static Delegate cb_b0076vv00760076v;
		static Delegate cb_b0076vvv0076v_arrayLjava_lang_String_;
		static Delegate cb_bv007600760076vv_Landroid_content_Context_;
		static Delegate cb_bv00760076v0076v_I;
		static Delegate cb_bv0076v00760076v;
		static Delegate cb_bv0076vv0076v_arrayS;
		static Delegate cb_bvv00760076vv_arrayLjava_lang_String_;
		static Delegate cb_bvv0076v0076v;
		static Delegate cb_bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ;
		static Delegate cb_bvvvv0076v_Landroid_content_Context_IIIZ;
		/// <summary>
		/// Static Java int field. Every get and set goes straight to the Java static field, with no
		/// managed copy, so code on either side always sees the current value. The lookup key is
		/// the field name followed by its JNI type code, where ".I" means int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b006900690069ii0069")]
		public static int B006900690069ii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("b006900690069ii0069.I");
			}
			set {
				_members.StaticFields.SetValue ("b006900690069ii0069.I", value);
			}
		}

		/// <summary>
		/// Same pattern as the field above: a direct read and write of a Java static int field,
		/// keyed by name plus ".I".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b0069i0069ii0069")]
		public static int B0069i0069ii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("b0069i0069ii0069.I");
			}
			set {
				_members.StaticFields.SetValue ("b0069i0069ii0069.I", value);
			}
		}

		/// <summary>
		/// Instance field of Java type boolean (the ".Z" code). Passing `this` ties the value to
		/// the Java object behind this wrapper, so two wrappers of different Java objects hold
		/// separate values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b006C006Cllll")]
		public bool B006C006Cllll {
			get {
				return _members.InstanceFields.GetBooleanValue ("b006C006Cllll.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("b006C006Cllll.Z", this, value);
			}
		}

		/// <summary>
		/// Another Java static int field. A value set here is visible at once to Java code that
		/// reads the same field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("bi00690069ii0069")]
		public static int Bi00690069ii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("bi00690069ii0069.I");
			}
			set {
				_members.StaticFields.SetValue ("bi00690069ii0069.I", value);
			}
		}

		/// <summary>
		/// Java static int field, read and written through `_members` on each access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("biii0069i0069")]
		public static int Biii0069i0069 {
			get {
				return _members.StaticFields.GetInt32Value ("biii0069i0069.I");
			}
			set {
				_members.StaticFields.SetValue ("biii0069i0069.I", value);
			}
		}

		/// <summary>
		/// Java instance boolean field of this object, keyed by ".Z" like the other boolean field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("bl006Cllll")]
		public bool Bl006Cllll {
			get {
				return _members.InstanceFields.GetBooleanValue ("bl006Cllll.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bl006Cllll.Z", this, value);
			}
		}

		/// <summary>
		/// The JNI class reference for this Java class, taken from the peer type held by
		/// `_members`. It is the same handle that `ThresholdClass` returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared `_members` so that base-class code resolves fields and methods
		/// against this Java class rather than the base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class that this wrapper level stands for. The runtime compares it
		/// with an object's actual class when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class above. `_members` records it so that a call
		/// made on a managed subclass instance can be told apart from one made on this exact type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. `transfer` says whether this
		/// wrapper takes over the JNI reference it receives, and so whether it frees that
		/// reference.
		/// </summary>
		protected Cccaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup object per class, keyed by the JNI class name and the managed type. Each
		/// field and method ID is resolved lazily from the name plus signature strings used below.
		/// Because this is a static readonly initializer, it exists before any member of the class
		/// can use it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/cccaaa", typeof (Cccaaa));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/constructor[@name='cccaaa' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Cccaaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so `Handle` is non-zero here only if a
			// Java peer was already attached during base construction. In that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in three ordered steps. `StartCreateInstance` allocates the Java
			// object for the runtime type (`GetType()`, so a managed subclass gets its own Java
			// counterpart). `SetHandle` takes ownership of the returned local reference.
			// `FinishCreateInstance` then runs the no-argument constructor ("()V"). The handle
			// must be set before the last step so that Java can map back to this instance.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b00690069i0069i0069' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("b00690069i0069i0069", "()I", "")]
		public static unsafe int B00690069i0069i0069 ()
		{
			// Static call with no arguments, so the argument pointer is null. The Java method
			// returns an int ("()I"), which is passed back unchanged.
			return _members.StaticMethods.InvokeInt32Method ("b00690069i0069i0069.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b0069ii0069i0069' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("b0069ii0069i0069", "()I", "")]
		public static unsafe int B0069ii0069i0069 ()
		{
			// Same shape as the previous static call: no arguments, an int result read directly
			// from Java.
			return _members.StaticMethods.InvokeInt32Method ("b0069ii0069i0069.()I", null);
		}

		/// <summary>
		/// Named in the `Register` attribute of the matching virtual method; the runtime calls it
		/// when it binds Java native methods. It builds the delegate only on first use.
		/// `JNINativeWrapper.CreateDelegate` wraps the `n_` callback so that managed exceptions are
		/// handled at the JNI boundary. Two threads calling it for the first time at once may each
		/// build a delegate, and the last assignment stays in the field.
		/// </summary>
		static Delegate GetB0076007600760076vv_Landroid_content_Context_Handler ()
		{
			if (cb_b0076007600760076vv_Landroid_content_Context_ == null)
				cb_b0076007600760076vv_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B0076007600760076vv_Landroid_content_Context_);
			return cb_b0076007600760076vv_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls the method. `DoNotTransfer` is used because the incoming
		/// references belong to the JNI caller and must not be released here. The Java `this` is
		/// mapped to its managed wrapper, and the virtual method is called on it, so a managed
		/// override runs.
		/// </summary>
		static IntPtr n_B0076007600760076vv_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// `NewArray` copies the managed result into a new Java array and hands its reference
			// back to Java as the return value.
			return JNIEnv.NewArray (__this.B0076007600760076vv (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b0076007600760076vv' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("b0076007600760076vv", "(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", "GetB0076007600760076vv_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[] B0076007600760076vv (global::Android.Content.Context? p0)
		{
			// The `finally` calls `GC.KeepAlive(p0)` so the `Context` wrapper, and with it its
			// handle, cannot be collected while Java is still using it during the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `Context` is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is used, with no new reference created.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0076007600760076vv.(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", this, __args);
				// The returned array arrives as a JNI local reference. `TransferLocalRef` lets
				// `GetArray` copy the elements into a new managed `Ccacaa[]` and release that
				// reference, so nothing here has to free it.
				return (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for the four-argument boolean method (a `Context`, a
		/// string and two booleans). The runtime finds this method through its name in the
		/// `Register` attribute.
		/// </summary>
		static Delegate GetB007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZHandler ()
		{
			if (cb_b007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ == null)
				cb_b007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_B007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ);
			return cb_b007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Java-to-managed path: the `Context` is mapped to its wrapper, and the string is copied
		/// into a managed string without taking ownership of Java's reference. The two booleans
		/// arrive as plain values.
		/// </summary>
		static bool n_B007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.B007600760076v0076v (p0, p1, p2, p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b007600760076v0076v' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("b007600760076v0076v", "(Landroid/content/Context;Ljava/lang/String;ZZ)Z", "GetB007600760076v0076v_Landroid_content_Context_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool B007600760076v0076v (global::Android.Content.Context? p0, string? p1, bool p2, bool p3)
		{
			// The Java string is created before `try`, so the `finally` only ever deletes a
			// reference that was actually made.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots in declared order: `Context` handle, string reference, then the two
				// booleans. The order must match the signature
				// "(Landroid/content/Context;Ljava/lang/String;ZZ)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("b007600760076v0076v.(Landroid/content/Context;Ljava/lang/String;ZZ)Z", this, __args);
				return __rm;
			} finally {
				// Deleting the local reference right away keeps repeated calls from filling the
				// JNI local reference table. Keeping `p0` alive until this point keeps its handle
				// valid for the whole call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the method that takes one int and returns nothing ("(I)V").
		/// </summary>
		static Delegate GetB00760076v00760076v_IHandler ()
		{
			if (cb_b00760076v00760076v_I == null)
				cb_b00760076v00760076v_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_B00760076v00760076v_I);
			return cb_b00760076v00760076v_I;
		}

		/// <summary>
		/// Only the receiver needs mapping; the int arrives as a plain value, and nothing is
		/// returned to Java.
		/// </summary>
		static void n_B00760076v00760076v_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B00760076v00760076v (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b00760076v00760076v' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b00760076v00760076v", "(I)V", "GetB00760076v00760076v_IHandler")]
		public virtual unsafe void B00760076v00760076v (int p0)
		{
			// One stack slot for the int. No `try`/`finally` is needed, because no reference is
			// created or borrowed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("b00760076v00760076v.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the second method that takes a `Context` and returns an array of
		/// `Ccacaa`.
		/// </summary>
		static Delegate GetB00760076vv0076v_Landroid_content_Context_Handler ()
		{
			if (cb_b00760076vv0076v_Landroid_content_Context_ == null)
				cb_b00760076vv0076v_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B00760076vv0076v_Landroid_content_Context_);
			return cb_b00760076vv0076v_Landroid_content_Context_;
		}

		/// <summary>
		/// Same conversion as the first array callback: the borrowed `Context` is mapped, and the
		/// managed array result becomes a new Java array.
		/// </summary>
		static IntPtr n_B00760076vv0076v_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.B00760076vv0076v (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b00760076vv0076v' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("b00760076vv0076v", "(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", "GetB00760076vv0076v_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[] B00760076vv0076v (global::Android.Content.Context? p0)
		{
			// Mirrors `B0076007600760076vv`: the `Context` handle goes in one slot and is kept
			// alive until the call ends.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00760076vv0076v.(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", this, __args);
				// The local reference to the Java array is consumed by `GetArray`, which produces
				// a managed copy.
				return (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b0076v0076v0076v' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("b0076v0076v0076v", "()Lcom/solvinia/EvbeZo/cwlloqykhctikvw/cccaaa;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa B0076v0076v0076v ()
		{
			// Static Java method that returns an object of this same class. The ID string includes
			// the full return type, because JNI resolves a method by name together with its
			// signature.
			const string __id = "b0076v0076v0076v.()Lcom/solvinia/EvbeZo/cwlloqykhctikvw/cccaaa;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// `GetObject` with `TransferLocalRef` turns the returned local reference into a
			// wrapper and releases the reference. An existing wrapper for the same Java object can
			// be returned instead of a new one.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the method that takes no arguments and returns a boolean ("()Z").
		/// </summary>
		static Delegate GetB0076vv00760076vHandler ()
		{
			if (cb_b0076vv00760076v == null)
				cb_b0076vv00760076v = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0076vv00760076v);
			return cb_b0076vv00760076v;
		}

		/// <summary>
		/// With no arguments, this callback only maps the receiver and passes the boolean result
		/// through.
		/// </summary>
		static bool n_B0076vv00760076v (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.B0076vv00760076v ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b0076vv00760076v' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0076vv00760076v", "()Z", "GetB0076vv00760076vHandler")]
		public virtual unsafe bool B0076vv00760076v ()
		{
			// No arguments, so null is passed in place of an argument array.
			const string __id = "b0076vv00760076v.()Z";

			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the method that takes a `String[]` and returns a `short[]`.
		/// </summary>
		static Delegate GetB0076vvv0076v_arrayLjava_lang_String_Handler ()
		{
			if (cb_b0076vvv0076v_arrayLjava_lang_String_ == null)
				cb_b0076vvv0076v_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B0076vvv0076v_arrayLjava_lang_String_);
			return cb_b0076vvv0076v_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java passes a string array. It is copied into a managed array, and after the managed
		/// method returns, `CopyArray` writes that array back into the Java one. For example, if an
		/// override sets `p0[0]` of a two-element array, the Java caller sees the new first
		/// element. The return value is converted before this copy-back.
		/// </summary>
		static IntPtr n_B0076vvv0076v_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string?[]? p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.B0076vvv0076v (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='b0076vvv0076v' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("b0076vvv0076v", "([Ljava/lang/String;)[S", "GetB0076vvv0076v_arrayLjava_lang_String_Handler")]
		public virtual unsafe short[] B0076vvv0076v (string?[]? p0)
		{
			// `NewArray` copies the managed strings into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0076vvv0076v.([Ljava/lang/String;)[S", this, __args);
				// "[S" is a JNI short array. It is copied into a new managed `short[]`, and its
				// local reference is released.
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				// Only a non-null `p0` produced a Java array. Its elements are copied back into
				// `p0` so that changes made by the Java method are visible to the managed caller,
				// and then the temporary reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bi0069i0069i0069' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("bi0069i0069i0069", "()I", "")]
		public static unsafe int Bi0069i0069i0069 ()
		{
			// Static int method with no arguments.
			return _members.StaticMethods.InvokeInt32Method ("bi0069i0069i0069.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='biiii00690069' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("biiii00690069", "()I", "")]
		public static unsafe int Biiii00690069 ()
		{
			// Another static int method with no arguments, called the same way.
			return _members.StaticMethods.InvokeInt32Method ("biiii00690069.()I", null);
		}

		/// <summary>
		/// Delegate cache for the third method that takes a `Context` and returns an array of
		/// `Ccacaa`.
		/// </summary>
		static Delegate GetBv007600760076vv_Landroid_content_Context_Handler ()
		{
			if (cb_bv007600760076vv_Landroid_content_Context_ == null)
				cb_bv007600760076vv_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bv007600760076vv_Landroid_content_Context_);
			return cb_bv007600760076vv_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the incoming `Context`, calls the override and returns its result as a new Java
		/// array.
		/// </summary>
		static IntPtr n_Bv007600760076vv_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Bv007600760076vv (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bv007600760076vv' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("bv007600760076vv", "(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", "GetBv007600760076vv_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[] Bv007600760076vv (global::Android.Content.Context? p0)
		{
			// The `Context` handle is passed in a single slot and kept alive through the call by
			// the `finally`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bv007600760076vv.(Landroid/content/Context;)[Lcom/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa;", this, __args);
				// The returned Java array is copied into a managed array, and its local reference
				// is consumed.
				return (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the method with signature "(I)J", which takes an int and returns a
		/// Java long.
		/// </summary>
		static Delegate GetBv00760076v0076v_IHandler ()
		{
			if (cb_bv00760076v0076v_I == null)
				cb_bv00760076v0076v_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_Bv00760076v0076v_I);
			return cb_bv00760076v0076v_I;
		}

		/// <summary>
		/// The int argument and the long result cross JNI as plain values, so only the receiver
		/// needs mapping.
		/// </summary>
		static long n_Bv00760076v0076v_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.Bv00760076v0076v (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bv00760076v0076v' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bv00760076v0076v", "(I)J", "GetBv00760076v0076v_IHandler")]
		public virtual unsafe long Bv00760076v0076v (int p0)
		{
			// One int slot. `InvokeVirtualInt64Method` returns the Java long as a C# `long`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt64Method ("bv00760076v0076v.(I)J", this, __args);
		}

		/// <summary>
		/// Delegate cache for the second method that takes no arguments and returns a boolean.
		/// </summary>
		static Delegate GetBv0076v00760076vHandler ()
		{
			if (cb_bv0076v00760076v == null)
				cb_bv0076v00760076v = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bv0076v00760076v);
			return cb_bv0076v00760076v;
		}

		/// <summary>
		/// Maps the receiver and returns the boolean result from the override unchanged.
		/// </summary>
		static bool n_Bv0076v00760076v (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Bv0076v00760076v ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bv0076v00760076v' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bv0076v00760076v", "()Z", "GetBv0076v00760076vHandler")]
		public virtual unsafe bool Bv0076v00760076v ()
		{
			// No arguments, so a null argument pointer is passed, as in the other "()Z" method.
			const string __id = "bv0076v00760076v.()Z";

			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the method that takes a `short[]` and returns a `String[]`.
		/// </summary>
		static Delegate GetBv0076vv0076v_arraySHandler ()
		{
			if (cb_bv0076vv0076v_arrayS == null)
				cb_bv0076vv0076v_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bv0076vv0076v_arrayS);
			return cb_bv0076vv0076v_arrayS;
		}

		/// <summary>
		/// The Java `short[]` is copied into managed memory for the call, and any changes are
		/// written back afterwards so the Java caller sees them. A null Java array stays null, and
		/// nothing is copied back.
		/// </summary>
		static IntPtr n_Bv0076vv0076v_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			short[]? p0 = (short[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.NewArray (__this.Bv0076vv0076v (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bv0076vv0076v' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[global::Android.Runtime.Register ("bv0076vv0076v", "([S)[Ljava/lang/String;", "GetBv0076vv0076v_arraySHandler")]
		public virtual unsafe string?[]? Bv0076vv0076v (short[]? p0)
		{
			// The managed shorts are copied into a new Java array. The `finally` copies elements
			// back into `p0` and releases the reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bv0076vv0076v.([S)[Ljava/lang/String;", this, __args);
				// The result is converted to `string?[]?`, and its local reference is released by
				// `GetArray`.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the method that takes a `String[]` and returns a `String[]`.
		/// </summary>
		static Delegate GetBvv00760076vv_arrayLjava_lang_String_Handler ()
		{
			if (cb_bvv00760076vv_arrayLjava_lang_String_ == null)
				cb_bvv00760076vv_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bvv00760076vv_arrayLjava_lang_String_);
			return cb_bvv00760076vv_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same copy-in and copy-back handling as the other array callbacks, applied to strings.
		/// </summary>
		static IntPtr n_Bvv00760076vv_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string?[]? p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.Bvv00760076vv (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bvv00760076vv' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("bvv00760076vv", "([Ljava/lang/String;)[Ljava/lang/String;", "GetBvv00760076vv_arrayLjava_lang_String_Handler")]
		public virtual unsafe string?[]? Bvv00760076vv (string?[]? p0)
		{
			// Both the argument and the result are string arrays. The argument array is temporary
			// and copied back, while the result is a separate Java array that is converted and
			// released.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bvv00760076vv.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the method that takes no arguments and returns nothing ("()V").
		/// </summary>
		static Delegate GetBvv0076v0076vHandler ()
		{
			if (cb_bvv0076v0076v == null)
				cb_bvv0076v0076v = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bvv0076v0076v);
			return cb_bvv0076v0076v;
		}

		/// <summary>
		/// This callback has nothing to convert except the receiver.
		/// </summary>
		static void n_Bvv0076v0076v (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Bvv0076v0076v ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bvv0076v0076v' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bvv0076v0076v", "()V", "GetBvv0076v0076vHandler")]
		public virtual unsafe void Bvv0076v0076v ()
		{
			// A void call with no arguments, dispatched through the virtual-call path like the
			// others.
			const string __id = "bvv0076v0076v.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the method that takes two strings and two booleans and returns a
		/// boolean.
		/// </summary>
		static Delegate GetBvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_Bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Each Java string is copied into a managed string. The references stay owned by the JNI
		/// caller.
		/// </summary>
		static bool n_Bvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Bvvv00760076v (p0, p1, p2, p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bvvv00760076v' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("bvvv00760076v", "(Ljava/lang/String;Ljava/lang/String;ZZ)Z", "GetBvvv00760076v_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool Bvvv00760076v (string? p0, string? p1, bool p2, bool p3)
		{
			// Both Java strings are created before `try`, and the `finally` deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order must match "(Ljava/lang/String;Ljava/lang/String;ZZ)Z": the two
				// string references, then the two booleans.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("bvvv00760076v.(Ljava/lang/String;Ljava/lang/String;ZZ)Z", this, __args);
				return __rm;
			} finally {
				// No `GC.KeepAlive` is needed in this `finally`, because only newly created string
				// references are passed, not handles borrowed from managed wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the method with signature "(Landroid/content/Context;IIIZ)V": a
		/// `Context`, three ints and a boolean, with no result.
		/// </summary>
		static Delegate GetBvvvv0076v_Landroid_content_Context_IIIZHandler ()
		{
			if (cb_bvvvv0076v_Landroid_content_Context_IIIZ == null)
				cb_bvvvv0076v_Landroid_content_Context_IIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZ_V) n_Bvvvv0076v_Landroid_content_Context_IIIZ);
			return cb_bvvvv0076v_Landroid_content_Context_IIIZ;
		}

		/// <summary>
		/// Only the `Context` needs conversion; the three ints and the boolean arrive as plain
		/// values.
		/// </summary>
		static void n_Bvvvv0076v_Landroid_content_Context_IIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bvvvv0076v (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cccaaa']/method[@name='bvvvv0076v' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("bvvvv0076v", "(Landroid/content/Context;IIIZ)V", "GetBvvvv0076v_Landroid_content_Context_IIIZHandler")]
		public virtual unsafe void Bvvvv0076v (global::Android.Content.Context? p0, int p1, int p2, int p3, bool p4)
		{
			// Five slots: index 0 holds the `Context` handle, 1 to 3 hold the ints in order, and 4
			// holds the boolean. The `finally` only keeps `p0` alive, because no new reference is
			// created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bvvvv0076v.(Landroid/content/Context;IIIZ)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
