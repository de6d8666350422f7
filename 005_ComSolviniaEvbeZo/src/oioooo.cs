/*
 * Binds a Java class to .NET through the Android JNI runtime, so managed code can call its methods
 * and Java can call back into managed overrides. Each instance method has three parts: a public
 * virtual wrapper, a static n_ callback, and a connector that builds and caches a delegate for
 * that callback. The wrapper turns managed arguments into JNI values, invokes through the shared
 * _members table by a "name.signature" key and converts the result back. The callback does the
 * same in the other direction for Java callers. Every wrapper releases the local references it
 * creates in a finally block, and object arguments are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oioooo']"
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/oioooo", DoNotGenerateAcw=true)]
	public class Oioooo : global::Java.Lang.Object {
		/// <summary>
		/// Caches the delegate that GetB00690069006900690069i_Ljava_lang_String_Handler builds on
		/// first request. It stays null until the runtime asks for the connector named in the
		/// Register attribute of B00690069006900690069i.
		/// </summary>
		private static Delegate? cb_b00690069006900690069i_Ljava_lang_String_;

		/// <summary>
		/// Member table shared by every wrapper in the class for the Java class
		/// com/solvinia/EvbeZo/oioooo. Each call passes it a key such as "b0069i0069iii.()I", which
		/// it resolves to a JNI method or field ID and caches on first use. The key text must match
		/// the Java name and descriptor exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oioooo", typeof (Oioooo));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from _members. It gives code in this
		/// assembly the class reference without a second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members makes base Java.Lang.Object logic resolve members against
		/// this Java class rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class ends. When an
		/// instance's runtime type is a managed subclass, the virtual invokes through _members go
		/// non-virtually to this class. That way an override that calls base reaches the Java
		/// implementation instead of calling itself again.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. javaReference is its JNI
		/// handle, and transfer says whether this wrapper takes ownership of that reference or only
		/// borrows it. No public constructor is declared, so managed code gets instances from Java,
		/// for example from B006900690069iii.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CQ1801:AvoidUnusedParameters", MessageId="handle", Justification="This constructor is part of the API")]
		protected Oioooo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector named as the third Register value on B00690069006900690069i.
		/// JNINativeWrapper.CreateDelegate wraps n_B00690069006900690069i_Ljava_lang_String_ so
		/// that a managed exception inside the callback is handed to the runtime instead of
		/// unwinding through Java frames.
		/// </summary>
		private static Delegate GetB00690069006900690069i_Ljava_lang_String_Handler ()
		{
			// The null check makes creation lazy; after the first call, the same cached delegate
			// is returned every time.
			if (cb_b00690069006900690069i_Ljava_lang_String_ == null)
				cb_b00690069006900690069i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B00690069006900690069i_Ljava_lang_String_);
			return cb_b00690069006900690069i_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls b00690069006900690069i on an object whose managed type overrides
		/// B00690069006900690069i. native__this is mapped to its managed peer and native_p0 to a
		/// .NET string. Both use DoNotTransfer because those local references belong to the JNI
		/// caller and must not be released here.
		/// </summary>
		static IntPtr n_B00690069006900690069i_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a fresh local reference to the managed result, or a null handle
			// when the override returns null.
			return JNIEnv.NewString (__this.B00690069006900690069i (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Reads and writes the boolean instance field b00660066ff00660066 of the Java object on
		/// every access. Nothing is cached on the managed side, so a value Java writes is seen on
		/// the next get.
		/// </summary>
		[Register ("b00660066ff00660066")]
		public unsafe bool B00660066ff00660066 {
			get {
				// The ".Z" suffix in the key gives the field type as Java boolean. Both accessors
				// must use the same key, because a different type letter would look up a different
				// field signature.
				const string __id = "b00660066ff00660066.Z";
			var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
			return __rm;
			}
			set {
				const string __id = "b00660066ff00660066.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b00690069006900690069i(String) and returns its String result. A null p0 is
		/// passed to Java as a null reference, and a null Java result comes back as null.
		/// </summary>
		[Register ("b00690069006900690069i", "(Ljava/lang/String;)Ljava/lang/String;", "GetB00690069006900690069i_Ljava_lang_String_Handler")]
		public virtual unsafe string? B00690069006900690069i (string? p0)
		{
			// A new local Java string is made from p0 before the try, so the finally block always
			// has a reference to delete, even if the invoke throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack-allocated argument block lives only for this call. Its length must
				// equal the parameter count in the descriptor, which is one here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00690069006900690069i.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it to a .NET string and then releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per JNI frame. Deleting the argument string here
				// stops them from building up when this wrapper is called in a loop.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the b0069006900690069ii callback, built on demand by
		/// GetB0069006900690069ii_IHandler.
		/// </summary>
		static Delegate? cb_b0069006900690069ii_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069006900690069ii. The delegate type _JniMarshal_PPI_J takes two
		/// pointers and an int, and returns a long.
		/// </summary>
		static Delegate GetB0069006900690069ii_IHandler ()
		{
			if (cb_b0069006900690069ii_I == null)
				cb_b0069006900690069ii_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_B0069006900690069ii_I);
			return cb_b0069006900690069ii_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive, so the callback needs no conversion or reference
		/// cleanup. The long from the override goes back to Java unchanged.
		/// </summary>
		static long n_B0069006900690069ii_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.B0069006900690069ii (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0069006900690069ii(int) and returns its long. Only a primitive crosses the
		/// boundary, so no local reference is created and no try/finally is needed. The value comes
		/// straight back from InvokeVirtualInt64Method.
		/// </summary>
		[Register ("b0069006900690069ii", "(I)J", "GetB0069006900690069ii_IHandler")]
		public virtual unsafe long B0069006900690069ii (int p0)
		{
			const string __id = "b0069006900690069ii.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the b006900690069i0069i callback. It follows the same lazy pattern
		/// as the other cb_ fields.
		/// </summary>
		static Delegate? cb_b006900690069i0069i_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B006900690069i0069i, named in its Register attribute. It is used when a
		/// managed subclass overrides that method.
		/// </summary>
		static Delegate GetB006900690069i0069i_Ljava_lang_String_Handler ()
		{
			if (cb_b006900690069i0069i_Ljava_lang_String_ == null)
				cb_b006900690069i0069i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B006900690069i0069i_Ljava_lang_String_);
			return cb_b006900690069i0069i_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to b006900690069i0069i. Neither incoming reference is owned
		/// here, so neither is deleted. Only the new result string is handed to Java.
		/// </summary>
		static IntPtr n_B006900690069i0069i_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B006900690069i0069i (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b006900690069i0069i(String) and returns its String result. It has the same
		/// shape as B00690069006900690069i: a temporary Java string for p0, deleted in finally, and
		/// a result reference taken over and released by GetString.
		/// </summary>
		[Register ("b006900690069i0069i", "(Ljava/lang/String;)Ljava/lang/String;", "GetB006900690069i0069i_Ljava_lang_String_Handler")]
		public virtual unsafe string? B006900690069i0069i (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b006900690069i0069i.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the static Java method b006900690069iii with no arguments and wraps the returned
		/// object as an Oioooo. The empty connector in Register means no callback exists, so Java
		/// cannot dispatch this method to managed code. GetObject takes ownership of the returned
		/// local reference. It returns null for a null result and may return an existing managed
		/// peer for the same Java object.
		/// </summary>
		[Register ("b006900690069iii", "()Lcom/solvinia/EvbeZo/oioooo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Oioooo? B006900690069iii ()
		{
			const string __id = "b006900690069iii.()Lcom/solvinia/EvbeZo/oioooo;";
			// A null argument block is passed because the descriptor "()" has no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the four-argument b00690069i00690069i callback.
		/// </summary>
		static Delegate? cb_b00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B00690069i00690069i. The delegate type _JniMarshal_PPLLLL_I takes two
		/// pointers plus four object references and returns an int.
		/// </summary>
		static Delegate GetB00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_B00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_b00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps each of the four JNI references separately. The Byyyyb argument goes through
		/// GetObject, which yields null for a null handle, and the three strings go through
		/// GetString. None is owned by this callback, so none is released. The int from the
		/// override is returned as is.
		/// </summary>
		static int n_B00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.B00690069i00690069i (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b00690069i00690069i(byyyyb, String, String, String) and returns its int. The
		/// three strings get fresh local references, which are deleted in finally. p0 is passed by
		/// its existing Handle, or a null reference when p0 is null, so it needs no deletion.
		/// </summary>
		[Register ("b00690069i00690069i", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetB00690069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int B00690069i00690069i (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2, string? p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order must follow the descriptor order: the object first, then the three
				// strings. Swapping slots would send the wrong values to Java without any error at
				// this point.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("b00690069i00690069i.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps p0 reachable until Java has returned. Only its raw Handle went into
				// __args, so without this the managed peer could be collected, and its Java
				// reference released, while Java is still using the object.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument b00690069i0069ii callback, which returns an array.
		/// </summary>
		static Delegate? cb_b00690069i0069ii;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B00690069i0069ii. The delegate type _JniMarshal_PP_L takes the environment
		/// and instance pointers and returns one reference.
		/// </summary>
		static Delegate GetB00690069i0069iiHandler ()
		{
			if (cb_b00690069i0069ii == null)
				cb_b00690069i0069ii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B00690069i0069ii);
			return cb_b00690069i0069ii;
		}

		/// <summary>
		/// Callback for Java calls to b00690069i0069ii. It has no arguments to convert; only the
		/// managed result is converted.
		/// </summary>
		static IntPtr n_B00690069i0069ii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed string array, element by element, into a new Java
			// String[] local reference. A null array from the override becomes a null handle.
			return JNIEnv.NewArray (__this.B00690069i0069ii ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b00690069i0069ii() and returns a managed string?[]. GetArray copies each element
		/// out of the returned Java String[] and then releases the local reference. The managed
		/// array is a separate copy, so later edits to it are not seen by Java.
		/// </summary>
		[Register ("b00690069i0069ii", "()[Ljava/lang/String;", "GetB00690069i0069iiHandler")]
		public virtual unsafe string?[]? B00690069i0069ii ()
		{
			const string __id = "b00690069i0069ii.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Cached delegate for the b00690069ii0069i callback, which takes two strings and two
		/// booleans.
		/// </summary>
		static Delegate? cb_b00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B00690069ii0069i. The ZZ in the delegate type name stands for the two
		/// trailing boolean parameters.
		/// </summary>
		static Delegate GetB00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_b00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_b00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_B00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_b00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The two boolean flags arrive as JNI primitives and pass straight to the override. Only
		/// the two string references need converting.
		/// </summary>
		static bool n_B00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.B00690069ii0069i (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b00690069ii0069i(String, String, boolean, boolean) and returns its boolean.
		/// The strings fill slots 0 and 1 and the flags fill slots 2 and 3, matching the trailing
		/// ZZ in the descriptor. Both string references are deleted in finally, in any order,
		/// because neither depends on the other.
		/// </summary>
		[Register ("b00690069ii0069i", "(Ljava/lang/String;Ljava/lang/String;ZZ)Z", "GetB00690069ii0069i_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool B00690069ii0069i (string? p0, string? p1, bool p2, bool p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("b00690069ii0069i.(Ljava/lang/String;Ljava/lang/String;ZZ)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument, String-returning b00690069iiii callback.
		/// </summary>
		static Delegate? cb_b00690069iiii;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B00690069iiii. It is built once and reused by the runtime for every
		/// subclass registration.
		/// </summary>
		static Delegate GetB00690069iiiiHandler ()
		{
			if (cb_b00690069iiii == null)
				cb_b00690069iiii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B00690069iiii);
			return cb_b00690069iiii;
		}

		/// <summary>
		/// Callback for Java calls to b00690069iiii. It maps the instance and returns the
		/// override's string as a new local Java string, or a null handle for null.
		/// </summary>
		static IntPtr n_B00690069iiii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.B00690069iiii ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b00690069iiii() and returns its String. With no arguments there is nothing to
		/// release except the result, which GetString frees because ownership is transferred.
		/// </summary>
		[Register ("b00690069iiii", "()Ljava/lang/String;", "GetB00690069iiiiHandler")]
		public virtual unsafe string? B00690069iiii ()
		{
			const string __id = "b00690069iiii.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the b0069i006900690069i callback, which takes a byte array.
		/// </summary>
		static Delegate? cb_b0069i006900690069i_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069i006900690069i. _JniMarshal_PPL_L takes one reference argument and
		/// returns one reference.
		/// </summary>
		static Delegate GetB0069i006900690069i_arrayBHandler ()
		{
			if (cb_b0069i006900690069i_arrayB == null)
				cb_b0069i006900690069i_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B0069i006900690069i_arrayB);
			return cb_b0069i006900690069i_arrayB;
		}

		/// <summary>
		/// The callee may modify the byte[] that Java passes. GetArray copies its contents into a
		/// managed array, the override runs on that copy, and CopyArray then writes the managed
		/// bytes back into the same Java array. For example, if the override sets p0[0] to 7 in a
		/// 4-byte array, the Java caller sees 7 at index 0.
		/// </summary>
		static IntPtr n_B0069i006900690069i_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.B0069i006900690069i (p0);
			// Skips the copy-back when Java passed null, because no managed array was made and
			// there is no Java array to write into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0069i006900690069i(byte[]) and returns its String. NewArray copies p0 into a
		/// new Java byte[], and the Java method works on that copy. Writes made in Java reach p0
		/// only through the copy-back in finally.
		/// </summary>
		[Register ("b0069i006900690069i", "([B)Ljava/lang/String;", "GetB0069i006900690069i_arrayBHandler")]
		public virtual unsafe string? B0069i006900690069i (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0069i006900690069i.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is null, no Java array was created, so there is nothing to copy back or
				// delete. The copy runs before the delete because it reads the Java array through
				// that same local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument b0069i00690069ii callback, which returns an Iiiioo.
		/// </summary>
		static Delegate? cb_b0069i00690069ii;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069i00690069ii. It is created lazily and kept for the lifetime of the
		/// process.
		/// </summary>
		static Delegate GetB0069i00690069iiHandler ()
		{
			if (cb_b0069i00690069ii == null)
				cb_b0069i00690069ii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0069i00690069ii);
			return cb_b0069i00690069ii;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the returned
		/// Iiiioo peer, or a null handle when the override returns null.
		/// </summary>
		static IntPtr n_B0069i00690069ii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B0069i00690069ii ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b0069i00690069ii() and wraps the returned Java object as an Iiiioo. GetObject
		/// takes over the local reference and returns null for a null result.
		/// </summary>
		[Register ("b0069i00690069ii", "()Lcom/solvinia/EvbeZo/iiiioo;", "GetB0069i00690069iiHandler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Iiiioo? B0069i00690069ii ()
		{
			const string __id = "b0069i00690069ii.()Lcom/solvinia/EvbeZo/iiiioo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the no-argument, boolean-returning b0069i0069i0069i callback.
		/// </summary>
		static Delegate? cb_b0069i0069i0069i;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069i0069i0069i. _JniMarshal_PP_Z returns a JNI boolean.
		/// </summary>
		static Delegate GetB0069i0069i0069iHandler ()
		{
			if (cb_b0069i0069i0069i == null)
				cb_b0069i0069i0069i = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0069i0069i0069i);
			return cb_b0069i0069i0069i;
		}

		/// <summary>
		/// Maps the instance and returns the override's bool directly as the JNI boolean result.
		/// </summary>
		static bool n_B0069i0069i0069i (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0069i0069i0069i ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b0069i0069i0069i() and returns its boolean. It takes no arguments and creates no
		/// references, so no cleanup is needed.
		/// </summary>
		[Register ("b0069i0069i0069i", "()Z", "GetB0069i0069i0069iHandler")]
		public virtual unsafe bool B0069i0069i0069i ()
		{
			const string __id = "b0069i0069i0069i.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the no-argument, int-returning b0069i0069iii callback.
		/// </summary>
		static Delegate? cb_b0069i0069iii;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069i0069iii. It is created on first use only.
		/// </summary>
		static Delegate GetB0069i0069iiiHandler ()
		{
			if (cb_b0069i0069iii == null)
				cb_b0069i0069iii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B0069i0069iii);
			return cb_b0069i0069iii;
		}

		/// <summary>
		/// Maps the instance and returns the override's int unchanged to Java.
		/// </summary>
		static int n_B0069i0069iii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0069i0069iii ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b0069i0069iii() and returns its int as received from InvokeVirtualInt32Method.
		/// </summary>
		[Register ("b0069i0069iii", "()I", "GetB0069i0069iiiHandler")]
		public virtual unsafe int B0069i0069iii ()
		{
			const string __id = "b0069i0069iii.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the b0069ii00690069i callback: an object, two strings and an int.
		/// </summary>
		static Delegate? cb_b0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetB0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_b0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_b0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_B0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I);
			return cb_b0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the object and the two string references. The final int p3 arrives as a
		/// primitive and needs no mapping. The override's int result is returned as is.
		/// </summary>
		static int n_B0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.B0069ii00690069i (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0069ii00690069i(byyyyb, String, String, int) and returns its int. p0 goes by
		/// handle, the two strings get temporary local references, and p3 is stored by value in the
		/// last slot. Cleanup deletes only what this method created, and keeps p0 alive until the
		/// call ends.
		/// </summary>
		[Register ("b0069ii00690069i", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;I)I", "GetB0069ii00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe int B0069ii00690069i (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2, int p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("b0069ii00690069i.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Releases p0 only after the Java call and the reference deletions have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the b0069ii0069ii callback, which takes an object and two strings
		/// and returns a long.
		/// </summary>
		static Delegate? cb_b0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069ii0069ii. _JniMarshal_PPLLL_J returns a JNI long.
		/// </summary>
		static Delegate GetB0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_J) n_B0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_);
			return cb_b0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three incoming references without taking ownership, and returns the
		/// override's long unchanged.
		/// </summary>
		static long n_B0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.B0069ii0069ii (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0069ii0069ii(byyyyb, String, String) and returns its long. The argument
		/// block holds three slots to match the three descriptor parameters, with the object first.
		/// </summary>
		[Register ("b0069ii0069ii", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)J", "GetB0069ii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe long B0069ii0069ii (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("b0069ii0069ii.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the b0069iii0069i callback, which takes a string and a Yybyby.
		/// </summary>
		static Delegate? cb_b0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069iii0069i. It is created once and then reused.
		/// </summary>
		static Delegate GetB0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_Handler ()
		{
			if (cb_b0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_ == null)
				cb_b0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_);
			return cb_b0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_;
		}

		/// <summary>
		/// Here the object argument comes second. native_p0 is read as a string, and native_p1 is
		/// mapped to a Yybyby peer, which is null for a null handle.
		/// </summary>
		static IntPtr n_B0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.EvbeZo.Yybyby? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Yybyby> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0069iii0069i (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0069iii0069i(String, yybyby) and returns its String. p0 gets its own local
		/// reference, deleted in finally. p1 is passed by handle and kept alive with GC.KeepAlive
		/// until the call is done.
		/// </summary>
		[Register ("b0069iii0069i", "(Ljava/lang/String;Lcom/solvinia/EvbeZo/yybyby;)Ljava/lang/String;", "GetB0069iii0069i_Ljava_lang_String_Lcom_solvinia_EvbeZo_yybyby_Handler")]
		public virtual unsafe string? B0069iii0069i (string? p0, global::Com.Solvinia.EvbeZo.Yybyby? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0069iii0069i.(Ljava/lang/String;Lcom/solvinia/EvbeZo/yybyby;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument, int-returning b0069iiii0069 callback.
		/// </summary>
		static Delegate? cb_b0069iiii0069;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0069iiii0069. It follows the same lazy creation as the other connectors.
		/// </summary>
		static Delegate GetB0069iiii0069Handler ()
		{
			if (cb_b0069iiii0069 == null)
				cb_b0069iiii0069 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B0069iiii0069);
			return cb_b0069iiii0069;
		}

		/// <summary>
		/// Maps the instance and returns the override's int to Java.
		/// </summary>
		static int n_B0069iiii0069 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0069iiii0069 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls b0069iiii0069() and returns its int. It creates no references, so it has no
		/// finally block.
		/// </summary>
		[Register ("b0069iiii0069", "()I", "GetB0069iiii0069Handler")]
		public virtual unsafe int B0069iiii0069 ()
		{
			const string __id = "b0069iiii0069.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Calls the static b0069iiiii() and converts the returned Java array of ooiooo$ioiooo
		/// objects into a managed Ooiooo.Ioiooo[]. The $ in the descriptor marks a nested Java
		/// class. GetArray maps each element to a managed object and releases the array reference;
		/// a null result gives null. It has no connector, so it cannot be overridden from managed
		/// code.
		/// </summary>
		[Register ("b0069iiiii", "()[Lcom/solvinia/EvbeZo/ooiooo$ioiooo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ooiooo.Ioiooo[]? B0069iiiii ()
		{
			const string __id = "b0069iiiii.()[Lcom/solvinia/EvbeZo/ooiooo$ioiooo;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Solvinia.EvbeZo.Ooiooo.Ioiooo[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Ooiooo.Ioiooo));
		}

		/// <summary>
		/// Cached delegate for the b0078x0078007800780078 callback, which takes and returns a
		/// String[].
		/// </summary>
		static Delegate? cb_b0078x0078007800780078_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for B0078x0078007800780078. It is created lazily.
		/// </summary>
		static Delegate GetB0078x0078007800780078_arrayLjava_lang_String_Handler ()
		{
			if (cb_b0078x0078007800780078_arrayLjava_lang_String_ == null)
				cb_b0078x0078007800780078_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B0078x0078007800780078_arrayLjava_lang_String_);
			return cb_b0078x0078007800780078_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies in both directions. The incoming Java String[] becomes a managed copy, the
		/// override may replace its elements, and CopyArray writes them back into the caller's
		/// array. The result is then built as a separate Java array with NewArray.
		/// </summary>
		static IntPtr n_B0078x0078007800780078_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string?[]? p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string?[]? __ret = __this.B0078x0078007800780078 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java b0078x0078007800780078(String[]) and returns a String[]. p0 is sent as a
		/// fresh Java array, and in finally any element changes Java made are copied back into p0.
		/// For example, if Java replaces element 0 of a two-element array with "x", p0[0] is "x"
		/// afterwards. The returned array is a distinct managed copy.
		/// </summary>
		[Register ("b0078x0078007800780078", "([Ljava/lang/String;)[Ljava/lang/String;", "GetB0078x0078007800780078_arrayLjava_lang_String_Handler")]
		public virtual unsafe string?[]? B0078x0078007800780078 (string?[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0078x0078007800780078.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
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
		/// Cached delegate for the bi0069006900690069i callback, which takes a byte[].
		/// </summary>
		static Delegate? cb_bi0069006900690069i_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi0069006900690069i. It pairs the same delegate type, _JniMarshal_PPL_L,
		/// with a different callback.
		/// </summary>
		static Delegate GetBi0069006900690069i_arrayBHandler ()
		{
			if (cb_bi0069006900690069i_arrayB == null)
				cb_bi0069006900690069i_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bi0069006900690069i_arrayB);
			return cb_bi0069006900690069i_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] into a managed array for the override, then writes any changed
		/// bytes back into the Java array when it was not null.
		/// </summary>
		static IntPtr n_Bi0069006900690069i_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Bi0069006900690069i (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi0069006900690069i(byte[]) and returns its String. It uses the same copy-out
		/// and copy-back cycle as B0069i006900690069i: bytes the Java method changes appear in p0
		/// once the call returns.
		/// </summary>
		[Register ("bi0069006900690069i", "([B)Ljava/lang/String;", "GetBi0069006900690069i_arrayBHandler")]
		public virtual unsafe string? Bi0069006900690069i (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bi0069006900690069i.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bi006900690069ii callback: an object and two strings returning a
		/// String.
		/// </summary>
		static Delegate? cb_bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi006900690069ii. It is created once and cached in the field above.
		/// </summary>
		static Delegate GetBi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_);
			return cb_bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the object and both strings without taking ownership, then returns the
		/// override's string as a new local Java string.
		/// </summary>
		static IntPtr n_Bi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bi006900690069ii (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi006900690069ii(byyyyb, String, String) and returns its String. The result
		/// is converted and released by GetString, and the two argument strings are deleted in
		/// finally.
		/// </summary>
		[Register ("bi006900690069ii", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBi006900690069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? Bi006900690069ii (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bi006900690069ii.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the single-String bi00690069i0069i callback.
		/// </summary>
		static Delegate? cb_bi00690069i0069i_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi00690069i0069i. It is created lazily.
		/// </summary>
		static Delegate GetBi00690069i0069i_Ljava_lang_String_Handler ()
		{
			if (cb_bi00690069i0069i_Ljava_lang_String_ == null)
				cb_bi00690069i0069i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bi00690069i0069i_Ljava_lang_String_);
			return cb_bi00690069i0069i_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the instance and the string argument, and returns the override's result as a new
		/// Java string.
		/// </summary>
		static IntPtr n_Bi00690069i0069i_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bi00690069i0069i (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi00690069i0069i(String) and returns its String. The temporary argument
		/// string is deleted in finally.
		/// </summary>
		[Register ("bi00690069i0069i", "(Ljava/lang/String;)Ljava/lang/String;", "GetBi00690069i0069i_Ljava_lang_String_Handler")]
		public virtual unsafe string? Bi00690069i0069i (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bi00690069i0069i.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bi00690069iii callback, which returns a java.util.List.
		/// </summary>
		static Delegate? cb_bi00690069iii_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi00690069iii. It is created lazily.
		/// </summary>
		static Delegate GetBi00690069iii_Ljava_lang_String_Handler ()
		{
			if (cb_bi00690069iii_Ljava_lang_String_ == null)
				cb_bi00690069iii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bi00690069iii_Ljava_lang_String_);
			return cb_bi00690069iii_Ljava_lang_String_;
		}

		/// <summary>
		/// JavaList&lt;string&gt;.ToLocalJniHandle turns the returned IList&lt;string&gt; into a
		/// local reference to a java.util.List that Java can use. A null list gives a null handle.
		/// </summary>
		static IntPtr n_Bi00690069iii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Bi00690069iii (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi00690069iii(String) and returns a java.util.List.
		/// JavaList&lt;string&gt;.FromJniHandle takes ownership of the returned reference and gives
		/// an IList&lt;string&gt; backed by the Java list, so reads and writes on it go through JNI
		/// rather than a managed copy.
		/// </summary>
		[Register ("bi00690069iii", "(Ljava/lang/String;)Ljava/util/List;", "GetBi00690069iii_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? Bi00690069iii (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bi00690069iii.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bi0069i00690069i callback: an object, two strings and a long.
		/// </summary>
		static Delegate? cb_bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetBi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLJ_I) n_Bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J);
			return cb_bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long p3 arrives as a primitive. Only the object and the two strings are mapped, and
		/// the int result returns unchanged.
		/// </summary>
		static int n_Bi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Bi0069i00690069i (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi0069i00690069i(byyyyb, String, String, long) and returns its int. The long
		/// fills the fourth slot by value, and cleanup covers the two strings and keeps p0 alive.
		/// </summary>
		[Register ("bi0069i00690069i", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;J)I", "GetBi0069i00690069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe int Bi0069i00690069i (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2, long p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("bi0069i00690069i.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;J)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument bi0069i0069ii callback, which returns a
		/// NativeGathererHelper.
		/// </summary>
		static Delegate? cb_bi0069i0069ii;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi0069i0069ii. It is created on first request.
		/// </summary>
		static Delegate GetBi0069i0069iiHandler ()
		{
			if (cb_bi0069i0069ii == null)
				cb_bi0069i0069ii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bi0069i0069ii);
			return cb_bi0069i0069ii;
		}

		/// <summary>
		/// Gives Java a new local reference to the Java object behind the returned peer, or a null
		/// handle.
		/// </summary>
		static IntPtr n_Bi0069i0069ii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Bi0069i0069ii ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls bi0069i0069ii() and wraps the returned Java object as a NativeGathererHelper.
		/// GetObject owns and releases the local reference, and null maps to null.
		/// </summary>
		[Register ("bi0069i0069ii", "()Lcom/solvinia/EvbeZo/NativeGathererHelper;", "GetBi0069i0069iiHandler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.NativeGathererHelper? Bi0069i0069ii ()
		{
			const string __id = "bi0069i0069ii.()Lcom/solvinia/EvbeZo/NativeGathererHelper;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the bi0069ii0069i callback: an object, a string and two booleans.
		/// </summary>
		static Delegate? cb_bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi0069ii0069i. It uses the same _JniMarshal_PPLLZZ_Z delegate type as
		/// B00690069ii0069i.
		/// </summary>
		static Delegate GetBi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZHandler ()
		{
			if (cb_bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ == null)
				cb_bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_Bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ);
			return cb_bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Maps the object and the string. The two flags pass through as primitives, and the bool
		/// result goes straight back to Java.
		/// </summary>
		static bool n_Bi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Bi0069ii0069i (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi0069ii0069i(byyyyb, String, boolean, boolean) and returns its boolean. Only
		/// one local reference, for p1, is created and deleted. p0 goes by handle and is kept
		/// alive.
		/// </summary>
		[Register ("bi0069ii0069i", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;ZZ)Z", "GetBi0069ii0069i_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool Bi0069ii0069i (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, bool p2, bool p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("bi0069ii0069i.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;ZZ)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bi0069iii0069 callback, which takes two strings.
		/// </summary>
		static Delegate? cb_bi0069iii0069_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi0069iii0069. _JniMarshal_PPLL_L takes two references and returns one.
		/// </summary>
		static Delegate GetBi0069iii0069_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_bi0069iii0069_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bi0069iii0069_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Bi0069iii0069_Ljava_lang_String_Ljava_lang_String_);
			return cb_bi0069iii0069_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both incoming strings and returns the override's string as a new Java string.
		/// </summary>
		static IntPtr n_Bi0069iii0069_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bi0069iii0069 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi0069iii0069(String, String) and returns its String. Both temporary strings
		/// are made before the try, so both are deleted even when the invoke throws.
		/// </summary>
		[Register ("bi0069iii0069", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBi0069iii0069_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? Bi0069iii0069 (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bi0069iii0069.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the bi0069iiii callback, which takes a String and returns a long.
		/// </summary>
		static Delegate? cb_bi0069iiii_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bi0069iiii. _JniMarshal_PPL_J returns a JNI long.
		/// </summary>
		static Delegate GetBi0069iiii_Ljava_lang_String_Handler ()
		{
			if (cb_bi0069iiii_Ljava_lang_String_ == null)
				cb_bi0069iiii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_Bi0069iiii_Ljava_lang_String_);
			return cb_bi0069iiii_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the override's long directly.
		/// </summary>
		static long n_Bi0069iiii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Bi0069iiii (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bi0069iiii(String) and returns its long. The argument string is deleted in
		/// finally, and the primitive result needs no conversion.
		/// </summary>
		[Register ("bi0069iiii", "(Ljava/lang/String;)J", "GetBi0069iiii_Ljava_lang_String_Handler")]
		public virtual unsafe long Bi0069iiii (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("bi0069iiii.(Ljava/lang/String;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the single-String biiii0069i callback.
		/// </summary>
		static Delegate? cb_biiii0069i_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Biiii0069i. It is created lazily.
		/// </summary>
		static Delegate GetBiiii0069i_Ljava_lang_String_Handler ()
		{
			if (cb_biiii0069i_Ljava_lang_String_ == null)
				cb_biiii0069i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Biiii0069i_Ljava_lang_String_);
			return cb_biiii0069i_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the instance and the string, and returns the override's result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Biiii0069i_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Biiii0069i (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java biiii0069i(String) and returns its String. The argument and result references
		/// are both released before returning.
		/// </summary>
		[Register ("biiii0069i", "(Ljava/lang/String;)Ljava/lang/String;", "GetBiiii0069i_Ljava_lang_String_Handler")]
		public virtual unsafe string? Biiii0069i (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("biiii0069i.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bii006900690069i callback, which takes a byte[].
		/// </summary>
		static Delegate? cb_bii006900690069i_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bii006900690069i. It is built on first request.
		/// </summary>
		static Delegate GetBii006900690069i_arrayBHandler ()
		{
			if (cb_bii006900690069i_arrayB == null)
				cb_bii006900690069i_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bii006900690069i_arrayB);
			return cb_bii006900690069i_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] in for the override and writes it back afterwards, so Java sees
		/// any bytes the override changed.
		/// </summary>
		static IntPtr n_Bii006900690069i_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Bii006900690069i (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bii006900690069i(byte[]) and returns its String. p0 is copied to a Java
		/// array, and any changes Java makes are copied back into p0 in finally before the array
		/// reference is deleted.
		/// </summary>
		[Register ("bii006900690069i", "([B)Ljava/lang/String;", "GetBii006900690069i_arrayBHandler")]
		public virtual unsafe string? Bii006900690069i (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bii006900690069i.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bii00690069ii callback, which takes an int and returns a String.
		/// </summary>
		static Delegate? cb_bii00690069ii_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bii00690069ii. _JniMarshal_PPI_L takes an int and returns a reference.
		/// </summary>
		static Delegate GetBii00690069ii_IHandler ()
		{
			if (cb_bii00690069ii_I == null)
				cb_bii00690069ii_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Bii00690069ii_I);
			return cb_bii00690069ii_I;
		}

		/// <summary>
		/// The int is passed straight through. Only the returned string needs converting into a new
		/// Java string.
		/// </summary>
		static IntPtr n_Bii00690069ii_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Bii00690069ii (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bii00690069ii(int) and returns its String. No argument reference is created,
		/// so there is no finally block, but GetString still takes and releases the result
		/// reference.
		/// </summary>
		[Register ("bii00690069ii", "(I)Ljava/lang/String;", "GetBii00690069ii_IHandler")]
		public virtual unsafe string? Bii00690069ii (int p0)
		{
			const string __id = "bii00690069ii.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the no-argument, boolean-returning bii0069i0069i callback.
		/// </summary>
		static Delegate? cb_bii0069i0069i;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bii0069i0069i. It is created once.
		/// </summary>
		static Delegate GetBii0069i0069iHandler ()
		{
			if (cb_bii0069i0069i == null)
				cb_bii0069i0069i = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bii0069i0069i);
			return cb_bii0069i0069i;
		}

		/// <summary>
		/// Maps the instance and returns the override's bool to Java.
		/// </summary>
		static bool n_Bii0069i0069i (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bii0069i0069i ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls bii0069i0069i() and returns its boolean. It has no arguments and no references to
		/// clean up.
		/// </summary>
		[Register ("bii0069i0069i", "()Z", "GetBii0069i0069iHandler")]
		public virtual unsafe bool Bii0069i0069i ()
		{
			const string __id = "bii0069i0069i.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the bii0069iii callback, which takes a Byyyyb and returns a String.
		/// </summary>
		static Delegate? cb_bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bii0069iii. It is created lazily.
		/// </summary>
		static Delegate GetBii0069iii_Lcom_solvinia_EvbeZo_byyyyb_Handler ()
		{
			if (cb_bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_ == null)
				cb_bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_);
			return cb_bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_;
		}

		/// <summary>
		/// Maps the Byyyyb argument without taking ownership, and returns the override's string as
		/// a new Java string.
		/// </summary>
		static IntPtr n_Bii0069iii_Lcom_solvinia_EvbeZo_byyyyb_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bii0069iii (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bii0069iii(byyyyb) and returns its String. The finally block only keeps p0
		/// alive: no local reference is created, because p0 goes by its existing handle.
		/// </summary>
		[Register ("bii0069iii", "(Lcom/solvinia/EvbeZo/byyyyb;)Ljava/lang/String;", "GetBii0069iii_Lcom_solvinia_EvbeZo_byyyyb_Handler")]
		public virtual unsafe string? Bii0069iii (global::Com.Solvinia.EvbeZo.Byyyyb? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bii0069iii.(Lcom/solvinia/EvbeZo/byyyyb;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the bii00690069i callback, which takes an int and returns nothing.
		/// </summary>
		static Delegate? cb_biii00690069i_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Biii00690069i. _JniMarshal_PPI_V takes an int and returns void.
		/// </summary>
		static Delegate GetBiii00690069i_IHandler ()
		{
			if (cb_biii00690069i_I == null)
				cb_biii00690069i_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Biii00690069i_I);
			return cb_biii00690069i_I;
		}

		/// <summary>
		/// Maps the instance and runs the override. There is no return value to marshal back.
		/// </summary>
		static void n_Biii00690069i_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Biii00690069i (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java biii00690069i(int) for its effect only. A Java exception thrown by the call
		/// surfaces here as a managed exception.
		/// </summary>
		[Register ("biii00690069i", "(I)V", "GetBiii00690069i_IHandler")]
		public virtual unsafe void Biii00690069i (int p0)
		{
			const string __id = "biii00690069i.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the biii0069ii callback: an object and two strings returning an int.
		/// </summary>
		static Delegate? cb_biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Biii0069ii. It is created on first request.
		/// </summary>
		static Delegate GetBiii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_);
			return cb_biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three references without owning them, and returns the override's int
		/// unchanged.
		/// </summary>
		static int n_Biii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Biii0069ii (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java biii0069ii(byyyyb, String, String) and returns its int. The two strings are
		/// deleted and p0 is kept alive in finally.
		/// </summary>
		[Register ("biii0069ii", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)I", "GetBiii0069ii_Lcom_solvinia_EvbeZo_byyyyb_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Biii0069ii (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, string? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("biii0069ii.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument, void bx00780078007800780078 callback.
		/// </summary>
		static Delegate? cb_bx00780078007800780078;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bx00780078007800780078. _JniMarshal_PP_V takes only the environment and
		/// instance pointers.
		/// </summary>
		static Delegate GetBx00780078007800780078Handler ()
		{
			if (cb_bx00780078007800780078 == null)
				cb_bx00780078007800780078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bx00780078007800780078);
			return cb_bx00780078007800780078;
		}

		/// <summary>
		/// Maps the instance and runs the override. Nothing is returned to Java.
		/// </summary>
		static void n_Bx00780078007800780078 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Bx00780078007800780078 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java bx00780078007800780078() for its effect only, with a null argument block and
		/// no result.
		/// </summary>
		[Register ("bx00780078007800780078", "()V", "GetBx00780078007800780078Handler")]
		public virtual unsafe void Bx00780078007800780078 ()
		{
			const string __id = "bx00780078007800780078.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the no-argument, int-returning bxx0078007800780078 callback.
		/// </summary>
		static Delegate? cb_bxx0078007800780078;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Bxx0078007800780078. It is created lazily.
		/// </summary>
		static Delegate GetBxx0078007800780078Handler ()
		{
			if (cb_bxx0078007800780078 == null)
				cb_bxx0078007800780078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bxx0078007800780078);
			return cb_bxx0078007800780078;
		}

		/// <summary>
		/// Maps the instance and returns the override's int to Java.
		/// </summary>
		static int n_Bxx0078007800780078 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bxx0078007800780078 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls bxx0078007800780078() and returns its int. It creates no references, so no cleanup
		/// is needed.
		/// </summary>
		[Register ("bxx0078007800780078", "()I", "GetBxx0078007800780078Handler")]
		public virtual unsafe int Bxx0078007800780078 ()
		{
			const string __id = "bxx0078007800780078.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the single-String biiiii0069 callback.
		/// </summary>
		static Delegate? cb_biiiii0069_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Biiiii0069. It is created on first use.
		/// </summary>
		static Delegate GetBiiiii0069_Ljava_lang_String_Handler ()
		{
			if (cb_biiiii0069_Ljava_lang_String_ == null)
				cb_biiiii0069_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Biiiii0069_Ljava_lang_String_);
			return cb_biiiii0069_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the instance and the string, and returns the override's result as a new Java string
		/// or a null handle.
		/// </summary>
		static IntPtr n_Biiiii0069_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Oioooo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oioooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Biiiii0069 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java biiiii0069(String) and returns its String. The temporary argument string is
		/// deleted in finally, and GetString releases the result reference.
		/// </summary>
		[Register ("biiiii0069", "(Ljava/lang/String;)Ljava/lang/String;", "GetBiiiii0069_Ljava_lang_String_Handler")]
		public virtual unsafe string? Biiiii0069 (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("biiiii0069.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
