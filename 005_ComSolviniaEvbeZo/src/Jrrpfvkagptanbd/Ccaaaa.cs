/*
 * Exposes the static fields and static methods of one Java class, and of one nested Java class, to
 * managed code through the Java Native Interface. Each member works through its class's shared
 * _members table. A property reads or writes a Java static field by a key made of the field name,
 * a dot and a JNI type descriptor. A method packs its arguments into a stack-allocated
 * JniArgumentValue block and invokes the Java static method named by a key made of the method
 * name, a dot and its JNI signature. Managed strings and arrays become JNI local references that a
 * finally block deletes after the call, while Java object arguments pass their existing handles
 * and are kept alive until the call returns. Apart from the two member tables, nothing is stored
 * on the managed side, and the managed code sets no call order.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	/// <summary>
	/// <para>public class ccaaaa extends Object</para><para></para>
	/// </summary>
	/// <java-name>
	/// com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa
	/// </java-name>
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa", DoNotGenerateAcw=true)]
	public sealed class Ccaaaa : global::Java.Lang.Object {

		/// <java-name>
		/// b00690069ii0069i
		/// </java-name>
		[global::Android.Runtime.Register("b00690069ii0069i")]
		public static int B00690069ii0069i {
			// Reads the Java static field on every access instead of caching it. The key
			// "b00690069ii0069i.I" splits at the dot into the field name and the descriptor I,
			// which marks a Java int, so the Java field must be declared int or the lookup fails
			// at run time.
			get {
				return _members.StaticFields.GetInt32Value ("b00690069ii0069i.I");
			}
			set {
				_members.StaticFields.SetValue ("b00690069ii0069i.I", value);
			}
		}

		/// <java-name>
		/// b0069iii0069i
		/// </java-name>
		[global::Android.Runtime.Register("b0069iii0069i")]
		public static int B0069iii0069i {
			// Only the key differs from the property above. Copying this pattern for another field
			// needs both the name and the descriptor changed, because a right name with a wrong
			// descriptor does not resolve.
			get {
				return _members.StaticFields.GetInt32Value ("b0069iii0069i.I");
			}
			set {
				_members.StaticFields.SetValue ("b0069iii0069i.I", value);
			}
		}

		/// <java-name>
		/// b007800780078x00780078
		/// </java-name>
		[global::Android.Runtime.Register("b007800780078x00780078")]
		public static bool B007800780078x00780078 {
			get {
				return _members.StaticFields.GetBooleanValue ("b007800780078x00780078.Z");
			}
			// The bool overload of SetValue stores a JNI boolean, matching the Z descriptor in the
			// key, and the Java field holds the value from then on.
			set {
				_members.StaticFields.SetValue ("b007800780078x00780078.Z", value);
			}
		}

		/// <java-name>
		/// bi0069ii0069i
		/// </java-name>
		[global::Android.Runtime.Register("bi0069ii0069i")]
		public static int Bi0069ii0069i {
			// Another Java int field read live on each access. Two reads with no write in between
			// can still differ if Java code changes the field meanwhile.
			get {
				return _members.StaticFields.GetInt32Value ("bi0069ii0069i.I");
			}
			set {
				_members.StaticFields.SetValue ("bi0069ii0069i.I", value);
			}
		}

		/// <java-name>
		/// bii0069i0069i
		/// </java-name>
		[global::Android.Runtime.Register("bii0069i0069i")]
		public static int Bii0069i0069i {
			// Same key shape, name then ".I". The property holds no backing field of its own, so
			// the Java class is the only store for this value.
			get {
				return _members.StaticFields.GetInt32Value ("bii0069i0069i.I");
			}
			set {
				_members.StaticFields.SetValue ("bii0069i0069i.I", value);
			}
		}
		/// <summary>
		/// Ties this managed type to the Java class by its JNI name, which uses slashes instead of
		/// dots. Every field and method key in Ccaaaa is resolved against that Java class, so the
		/// name must match it exactly. As a static readonly field, it is set once when the type is
		/// initialized, before any of the static members above can use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa", typeof (Ccaaaa));

		/// <summary>
		/// Returns the raw JNI class handle that _members holds, for code in the same assembly that
		/// needs the class reference itself rather than a wrapper.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base Java.Lang.Object use this class's member table instead of the one for
		/// java/lang/Object. The two attributes only hide the property from debugger views and
		/// editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the base class at the same Java class handle as class_ref. The base class
		/// compares a wrapped instance against this threshold when it decides how to dispatch
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type given to XAPeerMembers above, so the
		/// base class can tell whether an object's runtime type is Ccaaaa itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		/// <summary>
		/// Wraps a Java reference that already exists; transfer states whether this wrapper takes
		/// over the handle or leaves it with the caller. There is no other constructor and the
		/// class is sealed, so managed code neither creates a new Java instance nor subclasses it,
		/// and every member is reached statically.
		/// </summary>
		internal Ccaaaa (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// b0069i006900690069i
		/// </java-name>
		[global::Android.Runtime.Register("b0069i006900690069i", "()I", "")]
		public static unsafe int B0069i006900690069i ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0069i006900690069i.()I", null);
		}

		/// <java-name>
		/// b0069i0069i0069i
		/// </java-name>
		[global::Android.Runtime.Register("b0069i0069i0069i", "()I", "")]
		public static unsafe int B0069i0069i0069i ()
		{
			// Same shape as the call above with a different method name. A Java exception raised
			// here comes back to the caller as a managed exception, because nothing in this method
			// catches it.
			return _members.StaticMethods.InvokeInt32Method ("b0069i0069i0069i.()I", null);
		}

		/// <java-name>
		/// b0076007600760076vv
		/// </java-name>
		[global::Android.Runtime.Register("b0076007600760076vv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void B0076007600760076vv (string p0, string p1)
		{
			// Each NewString makes a JNI local reference to a Java copy of the managed string.
			// Both references are deleted in the finally below, because the JNI local reference
			// table is limited and repeated calls would otherwise keep adding to it.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Allocates a two-slot argument block on the stack, with no heap allocation. The slots
			// must follow the signature (String, String): index 0 holds p0 and index 1 holds p1,
			// and swapping them would pass the strings in the wrong order without any error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// The try starts once both references exist, so the finally deletes exactly the two
			// handles that were made, whether the Java method returns normally or throws.
			try {
				_members.StaticMethods.InvokeVoidMethod ("b0076007600760076vv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// b007600760076v0076v
		/// </java-name>
		[global::Android.Runtime.Register("b007600760076v0076v", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void B007600760076v0076v (string p0, string p1, params string[]? p2)
		{
			// The two strings become local references, as in the two-argument wrappers. The third
			// argument needs its own conversion, below.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Builds a Java String[] with p2's length and elements. With params, a call such as
			// B007600760076v0076v("a", "b", "x", "y") arrives here with p2 as the two-element
			// array {"x", "y"}.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// Three slots for the (String, String, String[]) signature: index 2 carries the Java
			// array's handle, not the managed array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				_members.StaticMethods.InvokeVoidMethod ("b007600760076v0076v.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The copy-back and the delete are skipped when p2 is null, since there is no
				// managed array to copy into. Otherwise CopyArray writes the Java array's elements
				// back into p2, so any element the Java method replaced is visible to the caller
				// afterwards.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 reachable up to this point, so the managed array cannot be collected
				// while the Java call and the copy-back still use it.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// b00760076v0076vv
		/// </java-name>
		[global::Android.Runtime.Register("b00760076v0076vv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void B00760076v0076vv (string? p0, string? p1)
		{
			// p0 and p1 are declared nullable here, unlike in the sibling methods. They still go
			// through the same NewString and delete steps as the non-nullable ones.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				// The key's signature must match the one in the Register attribute above. A
				// mismatch is not caught at build time and only shows at the first call.
				_members.StaticMethods.InvokeVoidMethod ("b00760076v0076vv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// b0076v00760076vv
		/// </java-name>
		[global::Android.Runtime.Register("b0076v00760076vv", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void B0076v00760076vv (string p0, string p1, params string[]? p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Same argument shape as B007600760076v0076v, with only the method key different, so
			// the two wrappers reach different Java methods with the same kind of arguments.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				// The method name before the dot must equal the Java method's name exactly,
				// including case. Lookup is by that name plus the signature after the dot.
				_members.StaticMethods.InvokeVoidMethod ("b0076v00760076vv.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					// Writing the Java array back into p2 after the call means the caller's array
					// reflects any change the Java method made to its elements.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// b0076v0076v0076v
		/// </java-name>
		[global::Android.Runtime.Register("b0076v0076v0076v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void B0076v0076v0076v (string p0, string p1)
		{
			// Another (String, String) void call, using the same create, invoke and delete
			// sequence as the wrappers before it.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				// InvokeVoidMethod discards no result, since a void Java method has none. A Java
				// exception propagates out through the finally, which still releases both strings.
				_members.StaticMethods.InvokeVoidMethod ("b0076v0076v0076v.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// b0076vv00760076v
		/// </java-name>
		[global::Android.Runtime.Register("b0076vv00760076v", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void B0076vv00760076v (string p0, string p1, params string[]? p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Passing no extra arguments through params gives an empty, non-null p2, so a
			// zero-length Java array is built and the copy-back below still runs.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				_members.StaticMethods.InvokeVoidMethod ("b0076vv00760076v.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// b0076vvv0076v
		/// </java-name>
		[global::Android.Runtime.Register("b0076vvv0076v", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void B0076vvv0076v (string p0, string p1, params string[]? p2)
		{
			// Three arguments again: two strings and a String[] that is copied back into p2 after
			// the call.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				_members.StaticMethods.InvokeVoidMethod ("b0076vvv0076v.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// KeepAlive runs even when p2 is null, which is harmless and keeps the finally the
				// same in every case.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// bii006900690069i
		/// </java-name>
		[global::Android.Runtime.Register("bii006900690069i", "()I", "")]
		public static unsafe int Bii006900690069i ()
		{
			// No arguments and an int result; each call goes to Java again, so the result is not
			// cached between calls.
			return _members.StaticMethods.InvokeInt32Method ("bii006900690069i.()I", null);
		}

		/// <java-name>
		/// bv007600760076vv
		/// </java-name>
		[global::Android.Runtime.Register("bv007600760076vv", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string? Bv007600760076vv (global::Java.Lang.Class? p0)
		{
			// The try covers the whole body because the only thing to protect is p0, whose handle
			// is borrowed rather than copied.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Class becomes a null JNI reference (default). Otherwise the managed
				// peer's existing Handle is passed, so no new local reference is made here and
				// none has to be deleted.
				__args [0] = new JniArgumentValue (p0 == null ? default : ((global::Java.Lang.Object) p0).Handle);
				// InvokeObjectMethod returns a JniObjectReference to the Java String result, a
				// local reference that this method owns until it hands it on.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bv007600760076vv.(Ljava/lang/Class;)Ljava/lang/String;", __args);
				// TransferLocalRef hands the local reference to GetString, which reads the Java
				// string into a managed string and releases the reference. A Java null result
				// gives a null managed string, which is why the return type is nullable.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class wrapper alive until the Java call has finished, because only its
				// raw handle sits in the argument block, where the garbage collector cannot see
				// it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// bv00760076v0076v
		/// </java-name>
		[global::Android.Runtime.Register("bv00760076v0076v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Bv00760076v0076v (string p0, string p1, global::Java.Lang.Throwable? p2)
		{
			// The strings are created before the try, so if the Java call fails, the finally can
			// still delete them.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A Throwable is itself a Java object, so its Handle goes in directly and a null
				// Throwable becomes IntPtr.Zero, which Java sees as null.
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("bv00760076v0076v.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only p2 needs KeepAlive; the two strings are Java copies owned through local
				// references and are released just above.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// bv0076v0076vv
		/// </java-name>
		[global::Android.Runtime.Register("bv0076v0076vv", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string? Bv0076v0076vv (string? p0, params global::Java.Lang.Object[]? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Builds a java/lang/Object[] from the managed Java.Lang.Object array, with each
			// element given by its handle. With params, a call with no extra arguments gives a
			// zero-length array rather than null.
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The signature (String, Object[]) returning String means slot 0 is the string and
				// slot 1 the array; the result is a Java String reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bv0076v0076vv.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", __args);
				// Ownership of the result reference moves to GetString, which frees it after
				// reading, so there is no separate DeleteLocalRef for it in the finally.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array's elements back into p1 after the call, so the caller
					// sees any element the Java method replaced.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		/// bv0076vv0076v
		/// </java-name>
		[global::Android.Runtime.Register("bv0076vv0076v", "()Z", "")]
		public static unsafe bool Bv0076vv0076v ()
		{
			// The ()Z signature returns a JNI boolean, which InvokeBooleanMethod turns into a
			// managed bool; no arguments means a null argument pointer.
			return _members.StaticMethods.InvokeBooleanMethod ("bv0076vv0076v.()Z", null);
		}

		/// <java-name>
		/// bvv00760076vv
		/// </java-name>
		[global::Android.Runtime.Register("bvv00760076vv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Bvv00760076vv (string p0, string p1, global::Java.Lang.Throwable? p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("bvv00760076vv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// bvv0076v0076v
		/// </java-name>
		[global::Android.Runtime.Register("bvv0076v0076v", "(Z)V", "")]
		public static unsafe void Bvv0076v0076v (bool p0)
		{
			// Only a bool goes to Java, so there are no references to create or delete and no
			// try/finally is needed. The bool constructor of JniArgumentValue stores the value as
			// the Z that the (Z)V signature expects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("bvv0076v0076v.(Z)V", __args);
		}

		/// <java-name>
		/// bvvv00760076v
		/// </java-name>
		[global::Android.Runtime.Register("bvvv00760076v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Bvvv00760076v (string p0, string p1)
		{
			// Two strings and a void result: the references exist only for the length of the call
			// and are deleted in the finally below.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				_members.StaticMethods.InvokeVoidMethod ("bvvv00760076v.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// bvvvv0076v
		/// </java-name>
		[global::Android.Runtime.Register("bvvvv0076v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Bvvvv0076v (string p0, string p1, global::Java.Lang.Throwable? p2)
		{
			// Same (String, String, Throwable) shape as Bv00760076v0076v and Bvv00760076vv,
			// differing only in the Java method named by the key.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null p2 reaches Java as a null Throwable reference, so the Java method has to
				// accept null in that position.
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("bvvvv0076v.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}
		/// <summary>
		/// <para>public class aacaaa extends Object</para><para></para>
		/// </summary>
		/// <java-name>
		/// com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa$aacaaa
		/// </java-name>
		[global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa$aacaaa", DoNotGenerateAcw=true)]
		public class Aacaaa : global::Java.Lang.Object {

			/// <java-name>
			/// b00690069iii0069
			/// </java-name>
			[global::Android.Runtime.Register("b00690069iii0069")]
			public static int B00690069iii0069 {
				// Reads a Java int static field of the nested Java class, not of the outer one,
				// because Aacaaa's own _members resolves the key.
				get {
					return _members.StaticFields.GetInt32Value ("b00690069iii0069.I");
				}
				// Writes the nested class's static field. Fields of the same name in the outer
				// class are separate Java fields.
				set {
					_members.StaticFields.SetValue ("b00690069iii0069.I", value);
				}
			}

			/// <java-name>
			/// b0069iiii0069
			/// </java-name>
			[global::Android.Runtime.Register("b0069iiii0069")]
			public static int B0069iiii0069 {
				// Key shape as in the outer class: the field name, then ".I" for a Java int.
				get {
					return _members.StaticFields.GetInt32Value ("b0069iiii0069.I");
				}
				set {
					_members.StaticFields.SetValue ("b0069iiii0069.I", value);
				}
			}

			/// <java-name>
			/// bi0069iii0069
			/// </java-name>
			[global::Android.Runtime.Register("bi0069iii0069")]
			public static int Bi0069iii0069 {
				// Each access crosses into Java, so code that reads this field in a tight loop
				// pays that cost every time.
				get {
					return _members.StaticFields.GetInt32Value ("bi0069iii0069.I");
				}
				set {
					_members.StaticFields.SetValue ("bi0069iii0069.I", value);
				}
			}

			/// <java-name>
			/// biiiii0069
			/// </java-name>
			[global::Android.Runtime.Register("biiiii0069")]
			public static int Biiiii0069 {
				// The last of the nested class's int fields; its value lives only on the Java
				// side.
				get {
					return _members.StaticFields.GetInt32Value ("biiiii0069.I");
				}
				set {
					_members.StaticFields.SetValue ("biiiii0069.I", value);
				}
			}
			/// <summary>
			/// The $ in the JNI name is how the JVM names a nested class, so this table binds
			/// ccaaaa$aacaaa, a separate Java class from the outer one. Inside Aacaaa this field
			/// hides the outer _members, so every key below resolves against the nested class only.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccaaaa$aacaaa", typeof (Ccaaaa.Aacaaa));

			/// <summary>
			/// Returns the nested Java class's own handle, which differs from Ccaaaa.class_ref.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes the base class to the nested class's member table, so inherited members look
			/// up the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// The threshold here is the nested Java class, paired with typeof(Ccaaaa.Aacaaa)
				// in ThresholdType below.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}



			/// <summary>
			/// Protected rather than internal, and the class is not sealed, so a managed subclass
			/// can wrap an existing Java reference. No constructor creates a new Java instance.
			/// </summary>
			protected Aacaaa (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// b006900690069ii0069
			/// </java-name>
			[global::Android.Runtime.Register("b006900690069ii0069", "()I", "")]
			public static unsafe int B006900690069ii0069 ()
			{
				// An int result with no arguments, looked up in the nested class's method table.
				return _members.StaticMethods.InvokeInt32Method ("b006900690069ii0069.()I", null);
			}

			/// <java-name>
			/// b006C006C006Cl006C006C
			/// </java-name>
			[global::Android.Runtime.Register("b006C006C006Cl006C006C", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void B006C006C006Cl006C006C (string? p0, string? p1)
			{
				// Both strings may be null by the declared types. Each becomes a local reference
				// that the finally deletes after the call.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b006C006C006Cl006C006C.(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <java-name>
			/// b006C006Cll006C006C
			/// </java-name>
			[global::Android.Runtime.Register("b006C006Cll006C006C", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void B006C006Cll006C006C (string? p0, string? p1)
			{
				// Same (String, String) void shape as the method above; only the Java method name
				// in the key differs.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b006C006Cll006C006C.(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <java-name>
			/// b006Cl006C006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("b006Cl006C006C006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public static unsafe void B006Cl006C006C006C006C (string p0, string p1, global::Java.Lang.Object? p2)
			{
				// Strings first, then the object: the order of the conversions does not matter,
				// but the slot order must follow the signature (String, String, Object).
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is a Java.Lang.Object, so its existing Handle is passed as it is and a null
				// object becomes IntPtr.Zero, which Java sees as null.
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b006Cl006C006C006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Keeps p2 alive through the call, because the argument block holds only its
					// raw handle.
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// b006Cl006Cl006C006C
			/// </java-name>
			[global::Android.Runtime.Register("b006Cl006Cl006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public static unsafe void B006Cl006Cl006C006C (string p0, string p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
			{
				// Four arguments, two strings and two objects, so the block below has four slots.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Index 3 holds p3, matching the fourth type in the signature (String, String,
				// Object, Object).
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b006Cl006Cl006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Both objects are kept alive until the finally, since the collector cannot
					// see their handles in the stack block.
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <java-name>
			/// b006Cll006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("b006Cll006C006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public static unsafe void B006Cll006C006C006C (string p0, string p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
			{
				// Same four-argument shape as B006Cl006Cl006C006C, reaching a different Java
				// method by its key.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b006Cll006C006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <java-name>
			/// b007600760076vvv
			/// </java-name>
			[global::Android.Runtime.Register("b007600760076vvv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public static unsafe void B007600760076vvv (string? p0, string p1, global::Java.Lang.Object? p2)
			{
				// p0 may be null but p1 is declared non-nullable; both still go through NewString
				// the same way.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b007600760076vvv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// b00760076vvvv
			/// </java-name>
			[global::Android.Runtime.Register("b00760076vvvv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public static unsafe void B00760076vvvv (string? p0, string p1, global::Java.Lang.Object? p2)
			{
				// Same argument shape as B007600760076vvv, with a different method key.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b00760076vvvv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// b0076v0076vvv
			/// </java-name>
			[global::Android.Runtime.Register("b0076v0076vvv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public static unsafe void B0076v0076vvv (string? p0, string p1, global::Java.Lang.Throwable p2)
			{
				// p2 is declared non-nullable, yet the null check below still maps a null to
				// IntPtr.Zero, so a null passed despite the annotation reaches Java as null.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b0076v0076vvv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// b0076vv0076vv
			/// </java-name>
			[global::Android.Runtime.Register("b0076vv0076vv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public static unsafe void B0076vv0076vv (string? p0, string? p1, global::Java.Lang.Throwable p2)
			{
				// A Throwable in the third slot is passed by its existing handle; only the two
				// strings are turned into new local references.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b0076vv0076vv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// b0076vvvvv
			/// </java-name>
			[global::Android.Runtime.Register("b0076vvvvv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public static unsafe void B0076vvvvv (string p0, string p1, global::Java.Lang.Throwable? p2)
			{
				// Same signature as the two methods above; p2 here is declared nullable.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("b0076vvvvv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// bi00690069ii0069
			/// </java-name>
			[global::Android.Runtime.Register("bi00690069ii0069", "()I", "")]
			public static unsafe int Bi00690069ii0069 ()
			{
				// An int result from the nested class with no arguments; the call goes to Java
				// each time.
				return _members.StaticMethods.InvokeInt32Method ("bi00690069ii0069.()I", null);
			}

			/// <java-name>
			/// biii0069i0069
			/// </java-name>
			[global::Android.Runtime.Register("biii0069i0069", "()I", "")]
			public static unsafe int Biii0069i0069 ()
			{
				// Like the method above, but a separate Java method, looked up by its own name.
				return _members.StaticMethods.InvokeInt32Method ("biii0069i0069.()I", null);
			}

			/// <java-name>
			/// bl006C006C006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("bl006C006C006C006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public static unsafe void Bl006C006C006C006C006C (string? p0, string p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
			{
				// Two nullable-by-type objects follow the two strings. Each object's handle is
				// borrowed, so only the strings are deleted afterwards.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bl006C006C006C006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <java-name>
			/// bl006C006Cl006C006C
			/// </java-name>
			[global::Android.Runtime.Register("bl006C006Cl006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public static unsafe void Bl006C006Cl006C006C (string? p0, string p1, global::Java.Lang.Throwable? p2)
			{
				// A (String, String, Throwable) void call in which only the two string references
				// need cleanup.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bl006C006Cl006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// bl006Cl006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("bl006Cl006C006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public static unsafe void Bl006Cl006C006C006C (string? p0, string p1, global::Java.Lang.Throwable? p2)
			{
				// Same shape as Bl006C006Cl006C006C, reaching a different Java method by name.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bl006Cl006C006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// bll006C006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("bll006C006C006C006C", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void Bll006C006C006C006C (string? p0, string? p1)
			{
				// Two strings and no result: create, invoke, delete, in that order.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bll006C006C006C006C.(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <java-name>
			/// bll006Cl006C006C
			/// </java-name>
			[global::Android.Runtime.Register("bll006Cl006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public static unsafe void Bll006Cl006C006C (string? p0, string? p1, global::Java.Lang.Object? p2)
			{
				// Both strings may be null; the object is passed by its handle and kept alive
				// until the Java call returns.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bll006Cl006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// blll006C006C006C
			/// </java-name>
			[global::Android.Runtime.Register("blll006C006C006C", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public static unsafe void Blll006C006C006C (string? p0, string p1, global::Java.Lang.Object? p2)
			{
				// Same (String, String, Object) void shape as Bll006Cl006C006C, with a different
				// method key.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("blll006C006C006C.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <java-name>
			/// bv00760076vvv
			/// </java-name>
			[global::Android.Runtime.Register("bv00760076vvv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void Bv00760076vvv (string? p0, string? p1)
			{
				// Another two-string void call in the nested class; its key resolves against
				// ccaaaa$aacaaa, not the outer class.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bv00760076vvv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <java-name>
			/// bv0076vvvv
			/// </java-name>
			[global::Android.Runtime.Register("bv0076vvvv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void Bv0076vvvv (string? p0, string? p1)
			{
				// Same shape as Bv00760076vvv; only the Java method name differs.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bv0076vvvv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <java-name>
			/// bvv0076vvv
			/// </java-name>
			[global::Android.Runtime.Register("bvv0076vvv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public static unsafe void Bvv0076vvv (string p0, string p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
			{
				// Four slots: the two strings as new local references, the two objects as borrowed
				// handles.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bvv0076vvv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <java-name>
			/// bvvv0076vv
			/// </java-name>
			[global::Android.Runtime.Register("bvvv0076vv", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public static unsafe void Bvvv0076vv (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
			{
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 and p3 are declared non-nullable, but the null checks still send IntPtr.Zero
				// for a null, as in the other wrappers.
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("bvvv0076vv.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Keeps both object wrappers reachable until after the call and the string
					// cleanup, so their handles stay valid for the whole Java call.
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}
		}
	}
}
