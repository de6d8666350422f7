/*
 * Binds a Java class whose exposed members are static. These are int fields read and written in
 * the JVM, parameterless int methods, and methods that take a string, a byte array or a string
 * list and return bytes, a byte array of arrays, a string or a bool. Each method that takes an
 * argument builds a JNI local reference for it, calls through _members, copies the result into a
 * managed value, and deletes the argument reference in finally. Byte array arguments are also
 * copied back after the call. Changes the Java side makes to the array therefore show up in the
 * caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='accaaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/accaaa", DoNotGenerateAcw=true)]
	public class Accaaa : global::Java.Lang.Object {
		

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/accaaa", typeof (Accaaa));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is protected and wraps an existing handle, so no new Java instance
		/// can be created from managed code with new.
		/// </summary>
		protected Accaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Parameterless static int method, run in the JVM on every call.
		/// </summary>
		[global::Android.Runtime.Register ("b0069006900690069i0069", "()I", "")]
		public static unsafe int B0069006900690069i0069 ()
		{
			const string __id = "b0069006900690069i0069.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Static int field with get and set passed through to the JVM.
		/// </summary>
		[global::Android.Runtime.Register ("b00690069ii00690069")]
		public static unsafe int B00690069ii00690069
		{
			get {
				return _members.StaticFields.GetInt32Value ("b00690069ii00690069.I");
			}

			set {
				_members.StaticFields.SetValue ("b00690069ii00690069.I", value);
			}
		}

		/// <summary>
		/// Static int field, keyed by its name plus the JNI type I.
		/// </summary>
		[global::Android.Runtime.Register ("b0069iii00690069")]
		public static unsafe int B0069iii00690069
		{
			get {
				return _members.StaticFields.GetInt32Value ("b0069iii00690069.I");
			}

			set {
				_members.StaticFields.SetValue ("b0069iii00690069.I", value);
			}
		}

		/// <summary>
		/// Static int field with no managed caching.
		/// </summary>
		[global::Android.Runtime.Register ("bi0069ii00690069")]
		public static unsafe int Bi0069ii00690069
		{
			get {
				return _members.StaticFields.GetInt32Value ("bi0069ii00690069.I");
			}

			set {
				_members.StaticFields.SetValue ("bi0069ii00690069.I", value);
			}
		}

		/// <summary>
		/// Static int field with the same pattern as the three above.
		/// </summary>
		[global::Android.Runtime.Register ("biiii00690069")]
		public static unsafe int Biiii00690069
		{
			get {
				return _members.StaticFields.GetInt32Value ("biiii00690069.I");
			}

			set {
				_members.StaticFields.SetValue ("biiii00690069.I", value);
			}
		}

		/// <summary>
		/// Second parameterless static int method in this class.
		/// </summary>
		[global::Android.Runtime.Register ("bii0069i00690069", "()I", "")]
		public static unsafe int Bii0069i00690069 ()
		{
			const string __id = "bii0069i00690069.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Converts the managed list into a Java list local reference and calls the method. The
		/// returned Java byte[][] is then copied into a managed jagged array, with typeof(byte[])
		/// as the element type.
		/// </summary>
		[global::Android.Runtime.Register ("b00760076007600760076v", "(Ljava/util/List;)[[B", "")]
		public static unsafe byte[][] B00760076007600760076v (global::System.Collections.Generic.IList<string>? p0)
		{
			const string __id = "b00760076007600760076v.(Ljava/util/List;)[[B";

			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte[]));
			} finally {
				// Releases the list reference. KeepAlive keeps p0 reachable until after the JNI
				// call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Sends the string as a Java string and returns the Java byte array copied into a new
		/// managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("b00760076v00760076v", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] B00760076v00760076v (string? p0)
		{
			const string __id = "b00760076v00760076v.(Ljava/lang/String;)[B";

			// New local reference for the string argument, released in finally on both the success
			// and exception paths.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String in, bool out. Only the argument needs a reference cleanup, because the bool is
		/// returned by value.
		/// </summary>
		[global::Android.Runtime.Register ("b0076v007600760076v", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool B0076v007600760076v (string? p0)
		{
			const string __id = "b0076v007600760076v.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Byte array in, byte array out. Suppose Java overwrites the first byte of the array it
		/// receives. CopyArray then writes that change back into p0, so the caller sees p0 modified
		/// as well as getting the new returned array.
		/// </summary>
		[global::Android.Runtime.Register ("bv0076007600760076v", "([B)[B", "")]
		public static unsafe byte[] Bv0076007600760076v (byte[]? p0)
		{
			const string __id = "bv0076007600760076v.([B)[B";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// When p0 is null, the copy back and the release are both skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Byte array in, string out. The returned string reference is released after conversion,
		/// and the argument array is copied back as above.
		/// </summary>
		[global::Android.Runtime.Register ("bv0076v00760076v", "([B)Ljava/lang/String;", "")]
		public static unsafe string? Bv0076v00760076v (byte[]? p0)
		{
			const string __id = "bv0076v00760076v.([B)Ljava/lang/String;";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String in, bool out, with the same reference cleanup as B0076v007600760076v.
		/// </summary>
		[global::Android.Runtime.Register ("bvv007600760076v", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Bvv007600760076v (string? p0)
		{
			const string __id = "bvv007600760076v.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Third string-to-bool static method. Its argument reference is deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("bvvvvv0076", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Bvvvvv0076 (string? p0)
		{
			const string __id = "bvvvvv0076.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
