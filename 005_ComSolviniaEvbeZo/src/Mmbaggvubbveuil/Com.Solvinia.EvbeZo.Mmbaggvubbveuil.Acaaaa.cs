/*
 * Gives managed code access to a Java class's static int fields, static byte-array fields and
 * static methods through JNI. Every member resolves through the one static _members table, which
 * finds each field or method by its Java name joined to a JNI type signature. Int fields can be
 * read and written on the Java side directly. Byte-array fields are read-only. Methods that take a
 * managed byte[] copy it into a new Java array for the call, then copy the Java array back into
 * the caller's array afterwards.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/acaaaa", DoNotGenerateAcw=true)]
	public class Acaaaa : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b0069006900690069i0069' and count(parameter)=0]"
		[Register ("b0069006900690069i0069")]
		public static int B0069006900690069i0069 {
			// The id joins the Java field name to ".I", the JNI signature for int. Each get reads
			// the Java static field anew, so a value changed by Java code shows up on the next
			// read.
			get {
				return _members.StaticFields.GetInt32Value ("b0069006900690069i0069.I");
			}
			// Writes straight into the Java static field, with no managed copy, so Java code
			// reading the field sees the new value at once.
			set {
				_members.StaticFields.SetValue ("b0069006900690069i0069.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b0069i00690069i0069' and count(parameter)=0]"
		[Register ("b0069i00690069i0069")]
		public static int B0069i00690069i0069 {
			// Same pattern as the int field above: each get reads the live Java value and each set
			// writes it in place.
			get {
				return _members.StaticFields.GetInt32Value ("b0069i00690069i0069.I");
			}
			set {
				_members.StaticFields.SetValue ("b0069i00690069i0069.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b007800780078x00780078' and count(parameter)=0]"
		[Register ("b007800780078x00780078")]
		public static System.Collections.Generic.IList<byte> B007800780078x00780078 {
			get {
				// The ".[B" suffix is the JNI signature for byte[]. TransferLocalRef hands the
				// local reference returned by GetObjectValue to the new list, so the caller does
				// not release it. There is no setter, so managed code can read this field but
				// cannot reassign it.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("b007800780078x00780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b00780078x007800780078' and count(parameter)=0]"
		[Register ("b00780078x007800780078")]
		public static System.Collections.Generic.IList<byte> B00780078x007800780078 {
			get {
				// Each get looks the field up again, so the next read reflects any reassignment of
				// the Java field.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("b00780078x007800780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b00780078xx00780078' and count(parameter)=0]"
		[Register ("b00780078xx00780078")]
		public static System.Collections.Generic.IList<byte> B00780078xx00780078 {
			get {
				// Same byte-array read as the field above, with only the field name in the id
				// changed.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("b00780078xx00780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b0078x0078x00780078' and count(parameter)=0]"
		[Register ("b0078x0078x00780078")]
		public static System.Collections.Generic.IList<byte> B0078x0078x00780078 {
			get {
				// Read-only, like every byte-array field here, and the local reference passes to
				// the returned list.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("b0078x0078x00780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='b0078xx007800780078' and count(parameter)=0]"
		[Register ("b0078xx007800780078")]
		public static System.Collections.Generic.IList<byte> B0078xx007800780078 {
			get {
				// The name in the id must match the Java field exactly, or the lookup through
				// _members fails at run time.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("b0078xx007800780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bi0069ii00690069' and count(parameter)=0]"
		[Register ("bi0069ii00690069")]
		public static int Bi0069ii00690069 {
			// Int field read through the ".I" signature, like the int fields above.
			get {
				return _members.StaticFields.GetInt32Value ("bi0069ii00690069.I");
			}
			// The setter writes the Java static field in place.
			set {
				_members.StaticFields.SetValue ("bi0069ii00690069.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='biiii00690069' and count(parameter)=0]"
		[Register ("biiii00690069")]
		public static int Biiii00690069 {
			// Same get/set pattern over a Java static int.
			get {
				return _members.StaticFields.GetInt32Value ("biiii00690069.I");
			}
			set {
				_members.StaticFields.SetValue ("biiii00690069.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bx00780078x00780078' and count(parameter)=0]"
		[Register ("bx00780078x00780078")]
		public static System.Collections.Generic.IList<byte> Bx00780078x00780078 {
			get {
				// Byte-array field read with TransferLocalRef, so the list owns the reference.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("bx00780078x00780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bx0078x007800780078' and count(parameter)=0]"
		[Register ("bx0078x007800780078")]
		public static System.Collections.Generic.IList<byte> Bx0078x007800780078 {
			get {
				// Each access returns a new list built from the field's current Java array.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("bx0078x007800780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bxx0078007800780078' and count(parameter)=0]"
		[Register ("bxx0078007800780078")]
		public static System.Collections.Generic.IList<byte> Bxx0078007800780078 {
			get {
				// Read-only byte-array field, accessed like the others.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("bxx0078007800780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bxx0078x00780078' and count(parameter)=0]"
		[Register ("bxx0078x00780078")]
		public static System.Collections.Generic.IList<byte> Bxx0078x00780078 {
			get {
				// Same ".[B" lookup pattern as the fields above.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("bxx0078x00780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/field[@name='bxxx007800780078' and count(parameter)=0]"
		[Register ("bxxx007800780078")]
		public static System.Collections.Generic.IList<byte> Bxxx007800780078 {
			get {
				// The last byte-array field follows the same read-only pattern.
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("bxxx007800780078.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members makes the base class use this class's lookup table
			// when it calls members on an instance.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't affect types generated by old Java.Interop.Tools.Generator")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2115:XsiType IL2026", Justification = "Trimming doesn't affect types generated by old Java.Interop.Tools.Generator")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the base class, which uses it together
			// with ThresholdType when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't affect types generated by old Java.Interop.Tools.Generator")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2115:XsiType IL2026", Justification = "Trimming doesn't affect types generated by old Java.Interop.Tools.Generator")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is Acaaaa itself.
			get { return _members.ManagedPeerType; }
		}

		// Constructors

		protected Acaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='b00690069ii00690069' and count(parameter)=0]"
		[Register ("b00690069ii00690069", "()I", "")]
		public unsafe static int B00690069ii00690069 ()
		{
			// The "()I" signature means no arguments and an int return, so null is passed for the
			// argument pointer.
			const string __id = "b00690069ii00690069.()I";
			// Calls the Java static method and returns its int result directly.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='b0069iii00690069' and count(parameter)=0]"
		[Register ("b0069iii00690069", "()I", "")]
		public unsafe static int B0069iii00690069 ()
		{
			// Same no-argument int call, differing only in the Java method name.
			const string __id = "b0069iii00690069.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='b00760076vv0076v' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("b00760076vv0076v", "([B)[B", "")]
		public unsafe static byte[]? B00760076vv0076v (byte[]? p0)
		{
			// Copies p0 into a new Java byte array before the call, because JNI cannot pass a
			// managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One stack slot holds the single argument and is valid only for the length of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "b00760076vv0076v.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the returned Java array into a new managed byte[].
				// TransferLocalRef then releases the returned local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Because this runs in finally, the copy-back happens even if the Java call
				// throws. For example, if Java writes 5 into index 0 of its copy, p0[0] is 5
				// afterwards. The null check skips both the copy and the delete when no managed
				// array was given.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the call and the copy-back are done.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='bi006900690069i0069' and count(parameter)=0]"
		[Register ("bi006900690069i0069", "()I", "")]
		public unsafe static int Bi006900690069i0069 ()
		{
			// Int-returning static call with no arguments.
			const string __id = "bi006900690069i0069.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='bi00690069i00690069' and count(parameter)=0]"
		[Register ("bi00690069i00690069", "()I", "")]
		public unsafe static int Bi00690069i00690069 ()
		{
			// Another no-argument int call, differing only in its id.
			const string __id = "bi00690069i00690069.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='bv007600760076vv' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("bv007600760076vv", "(Ljava/lang/Object;)[B", "")]
		public unsafe static byte[]? Bv007600760076vv (global::Java.Lang.Object? p0)
		{
			// The object goes to Java as its existing JNI handle and is not copied. A null
			// argument becomes a zero handle, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "bv007600760076vv.(Ljava/lang/Object;)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java byte[] is copied into a managed array, and the local reference
				// is released.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps p0 alive so its handle stays valid while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='bv00760076v0076v' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bv00760076v0076v", "([B)[B", "")]
		public unsafe static byte[]? Bv00760076v0076v (byte[]? p0)
		{
			// Marshals like B00760076vv0076v: copy in, call, then copy back into p0 and delete the
			// local reference in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "bv00760076v0076v.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a new managed array, separate from p0.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Any change Java makes to its copy of the argument is written back into the
				// caller's p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acaaaa']/method[@name='bvv00760076vv' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("bvv00760076vv", "(Ljava/lang/Object;BB)[B", "")]
		public unsafe static byte[]? Bvv00760076vv (global::Java.Lang.Object? p0, sbyte p1, sbyte p2)
		{
			try {
				// Three argument slots, in the same order as the "(Ljava/lang/Object;BB)"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A C# sbyte matches Java's signed byte, so values from -128 to 127 pass through
				// unchanged.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				const string __id = "bvv00760076vv.(Ljava/lang/Object;BB)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only p0 needs KeepAlive, because the two sbyte arguments are passed by value.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Built once when the type is first used, from the JNI class name and the managed type.
		/// Every field, method and handle lookup above goes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/acaaaa", typeof (Acaaaa));
	}
}
