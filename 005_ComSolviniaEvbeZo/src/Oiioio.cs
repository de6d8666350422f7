/*
 * Binds the static methods of a Java class to C# so managed code can call them through JNI. Each
 * method converts its arguments into JNI values, invokes the Java method by name and signature
 * through the shared _members table, and converts the result back into a managed type. Strings,
 * arrays, lists and maps passed in become JNI local references, and a finally block releases them
 * whether the call returns or throws. Byte and string arrays are copied back into the caller's
 * array after the call, so any changes the Java side makes to them reach the caller. The class
 * also wraps existing Java instances through its protected constructor and carries two integer
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	/// <summary>
	/// Ties this managed type to the Java class with this JNI name. DoNotGenerateAcw stops the
	/// build from generating a Java wrapper class, so that Java class has to exist already in the
	/// app.
	/// </summary>
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/oiioio", DoNotGenerateAcw=true)]
	public class Oiioio : global::Java.Lang.Object {

		/// <summary>
		/// Both constants are bound to Java fields through Register and declared const. The
		/// compiler therefore copies -1 and 255 into every calling assembly, and those callers keep
		/// the old numbers until they are rebuilt, even if the Java values change.
		/// </summary>
		[Register ("b0063006300630063cc")]
		public const int B0063006300630063cc = /* -1 */ -1;
		[Register ("bcccc0063c")]
		public const int Bcccc0063c = /* 255 */ 255;

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from _members. _members owns that
		/// reference, so code that reads this handle must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}		

		/// <summary>
		/// Returns the single static table instead of one per instance, so instances and static
		/// calls all resolve Java members against the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This override and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type the binding stands for. Both read from _members, so they always agree with
		/// the class name and type passed to its constructor.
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
		/// Wraps a Java object reference that already exists. transfer tells the base whether to
		/// take over the handle or leave it with the caller, and passing the wrong value either
		/// leaks the reference or frees one that is still in use.
		/// </summary>
		protected Oiioio (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Sends a byte array to a Java static method and returns the Java string it produces,
		/// going through a full round trip: copy the bytes in, call, copy them back, release.
		/// </summary>
		[Register ("b006700670067g00670067", "([B)Ljava/lang/String;", "")]
		public static unsafe string B006700670067g00670067 (byte[] p0)
		{
			// NewArray builds a Java byte array that holds p0's contents and returns a local
			// reference to it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// The argument buffer is stack memory with exactly as many slots as the JNI
				// signature has parameters, here one. A count or order that doesn't match sends
				// the wrong values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup key is the Java method name, a dot, then its JNI signature. For
				// example, ([B)Ljava/lang/String; means one byte array in and one string out. If
				// the class has no static method with that key, the call fails at run time, not at
				// build time.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006700670067g00670067.([B)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// built the .NET string. The trailing ! only silences the nullable warning and
				// adds no check.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and the release run only when p0 is not null. In that case, every
				// byte the Java method wrote into its array is copied into p0 before the local
				// reference is dropped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// KeepAlive keeps p0 reachable up to this point, so the collector cannot reclaim
				// it while the call and the copy-back still depend on it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Because p0 is params, callers can pass strings one by one. For example, ("a", "b")
		/// arrives in Java as a two-element String[], and calling with no arguments passes an empty
		/// array.
		/// </summary>
		[Register ("b00670067g006700670067", "([Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B00670067g006700670067 (params string[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b00670067g006700670067.([Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copying back writes the strings now held in the Java array into p0's slots, so
				// if the Java method replaced an element, the caller sees the new string.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Java int comes back directly as Int32, so no result reference needs freeing. Only
		/// the argument string is deleted.
		/// </summary>
		[Register ("b0067g0067006700670067", "(Ljava/lang/String;)I", "")]
		public static unsafe int B0067g0067006700670067 (string? p0)
		{
			// NewString makes a Java string local reference from p0. The finally deletes it even
			// when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("b0067g0067006700670067.(Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Uses the same marshaling as B006700670067g00670067 and has the same
		/// ([B)Ljava/lang/String; signature, so the two differ only in which Java method they run.
		/// </summary>
		[Register ("b0067g0067g00670067", "([B)Ljava/lang/String;", "")]
		public static unsafe string B0067g0067g00670067 (byte[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b0067g0067g00670067.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes a string-keyed map and a flag and returns a string. The map's values are Java
		/// objects, so any Java.Lang.Object subclass can go in.
		/// </summary>
		[Register ("b0067gg006700670067", "(Ljava/util/Map;Z)Ljava/lang/String;", "")]
		public static unsafe string B0067gg006700670067 (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, bool p1)
		{
			// ToLocalJniHandle produces a java.util.Map local reference for p0. The finally
			// releases it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 fills the second slot as a JNI boolean, matching the Z in the signature. A
				// primitive argument needs no cleanup.
				__args [1] = new JniArgumentValue (p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b0067gg006700670067.(Ljava/util/Map;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The map reference is released without the null check the byte-array methods use,
				// and p0 is then kept reachable until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A third method with the ([B)Ljava/lang/String; shape. It performs the same round trip,
		/// including the copy-back into p0.
		/// </summary>
		[Register ("b006B006B006B006Bkk", "([B)Ljava/lang/String;", "")]
		public static unsafe string B006B006B006B006Bkk (byte[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006B006B006B006Bkk.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes a list of strings plus one string, in that order, matching
		/// (Ljava/util/List;Ljava/lang/String;).
		/// </summary>
		[Register ("b006B006B006Bkkk", "(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B006B006B006Bkkk (global::System.Collections.Generic.IList<string>? p0, string? p1)
		{
			// p0 becomes a java.util.List local reference and p1 a Java string. Both are freed in
			// the finally, but only p0, a managed collection, is passed to KeepAlive.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006B006B006Bkkk.(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This single-string-to-string shape is shared with B006Bk006B006Bkk, B006Bkk006Bkk,
		/// Bk006Bkk006Bk and Bkk006B006Bkk. Each binds a different Java method, so only their names
		/// tell them apart.
		/// </summary>
		[Register ("b006B006Bk006Bkk", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B006B006Bk006Bkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006B006Bk006Bkk.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes two strings and a string-to-string map and returns nothing. If the Java method
		/// throws, the finally still releases all three local references.
		/// </summary>
		[Register ("b006B006Bkk006Bk", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void B006B006Bkk006Bk (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, string?>? p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// The map here is typed JavaDictionary<string, string>, unlike the Java.Lang.Object
			// values of the other map methods, so its values are strings on both sides.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// InvokeVoidMethod matches the V return in the signature, so there is no result
				// reference to convert or free.
				_members.StaticMethods.InvokeVoidMethod ("b006B006Bkk006Bk.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The only method here that returns a byte array, built from a single string argument.
		/// </summary>
		[Register ("b006B006Bkkkk", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] B006B006Bkkkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006B006Bkkkk.(Ljava/lang/String;)[B", __args);
				// GetArray with typeof(byte) turns the returned Java byte array into a managed
				// byte[], and TransferLocalRef lets it release the Java reference. The cast
				// depends on the element type given here.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Has the same string-in, string-out marshaling as B006B006Bk006Bkk but binds a different
		/// Java method.
		/// </summary>
		[Register ("b006Bk006B006Bkk", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B006Bk006B006Bkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006Bk006B006Bkk.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two strings fill slots 0 and 1 in signature order. Swapping them would pass p1 where
		/// Java expects its first parameter.
		/// </summary>
		[Register ("b006Bk006Bk006Bk", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B006Bk006Bk006Bk (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006Bk006Bk006Bk.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// InvokeBooleanMethod returns the Java boolean as a .NET bool. Bk006B006Bkkk,
		/// Bkk006Bk006Bk and Bkk006Bkkk have exactly this shape and differ only in the Java method
		/// they call.
		/// </summary>
		[Register ("b006Bk006Bkkk", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool B006Bk006Bkkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("b006Bk006Bkkk.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Another single string-to-string binding with the same argument cleanup as
		/// B006B006Bk006Bkk.
		/// </summary>
		[Register ("b006Bkk006Bkk", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string B006Bkk006Bkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006Bkk006Bkk.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes two strings and returns a Java list of strings rather than a single value.
		/// </summary>
		[Register ("b006Bkkk006Bk", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> B006Bkkk006Bk (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006Bkkk006Bk.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", __args);
				// FromJniHandle gives the returned java.util.List to C# as an IList<string>.
				// TransferLocalRef hands it the local reference, so this method does not delete
				// it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Turns a list of strings into a list of Java.Net.URI objects returned by the Java side.
		/// </summary>
		[Register ("b006Bkkkkk", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Net.URI> B006Bkkkkk (global::System.Collections.Generic.IList<string>? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b006Bkkkkk.(Ljava/util/List;)Ljava/util/List;", __args);
				// Here the result's element type is Java.Net.URI, not string, matching what the
				// declared return type promises. Ownership of the reference is handled as in
				// B006Bkkk006Bk.
				return global::Android.Runtime.JavaList<global::Java.Net.URI>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes three strings and a flag, which fill four slots in the order the signature lists
		/// them.
		/// </summary>
		[Register ("bg00670067006700670067", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string Bg00670067006700670067 (string? p0, string? p1, string? p2, bool p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// p3 goes in the fourth slot, matching the Z after the three string parameters. It
				// needs no release, so only the three string references appear in the finally.
				__args [3] = new JniArgumentValue (p3);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bg00670067006700670067.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Yet another ([B)Ljava/lang/String; binding. p0 is again refreshed from the Java array
		/// after the call.
		/// </summary>
		[Register ("bg00670067g00670067", "([B)Ljava/lang/String;", "")]
		public static unsafe string Bg00670067g00670067 (byte[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bg00670067g00670067.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[Register ("bg0067g006700670067", "(Ljava/util/Map;ZI)Ljava/lang/String;", "")]
		public static unsafe string Bg0067g006700670067 (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, bool p1, int p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bg0067g006700670067.(Ljava/util/Map;ZI)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Only a primitive int goes in, so there is no argument reference to free and no
		/// try/finally. GetString still releases the returned string reference.
		/// </summary>
		[Register ("bgg0067006700670067", "(I)Ljava/lang/String;", "")]
		public static unsafe string Bgg0067006700670067 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("bgg0067006700670067.(I)Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;

		}

		/// <summary>
		/// A map-only variant of the map-to-string calls, with one argument slot and the same
		/// release and KeepAlive steps.
		/// </summary>
		[Register ("bggg006700670067", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string Bggg006700670067 (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bggg006700670067.(Ljava/util/Map;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Has the ([B)Ljava/lang/String; shape again. A null p0 skips the copy-back and the
		/// release, as in the other byte-array methods.
		/// </summary>
		[Register ("bk006B006B006Bkk", "([B)Ljava/lang/String;", "")]
		public static unsafe string Bk006B006B006Bkk (byte[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bk006B006B006Bkk.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One of the string-to-bool bindings described at B006Bk006Bkkk.
		/// </summary>
		[Register ("bk006B006Bkkk", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Bk006B006Bkkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("bk006B006Bkkk.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// With no parameters, no buffer is allocated and the argument pointer is passed as null,
		/// which fits the empty () in the signature.
		/// </summary>
		[Register ("bk006Bk006Bkk", "()Ljava/lang/String;", "")]
		public static unsafe string Bk006Bk006Bkk ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("bk006Bk006Bkk.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// A single string-to-string binding. Its argument reference is deleted in the finally.
		/// </summary>
		[Register ("bk006Bkk006Bk", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Bk006Bkk006Bk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bk006Bkk006Bk.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The last of the five single string-to-string bindings listed at B006B006Bk006Bkk.
		/// </summary>
		[Register ("bkk006B006Bkk", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Bkk006B006Bkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bkk006B006Bkk.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A string-to-bool binding. The result is a primitive, so only the argument string needs
		/// freeing.
		/// </summary>
		[Register ("bkk006Bk006Bk", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Bkk006Bk006Bk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("bkk006Bk006Bk.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The last string-to-bool binding, marshaled the same way as B006Bk006Bkkk.
		/// </summary>
		[Register ("bkk006Bkkk", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Bkk006Bkkk (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("bkk006Bkkk.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a list, a string and a flag into three slots that follow
		/// (Ljava/util/List;Ljava/lang/String;Z). The list and string references are freed in the
		/// finally, while the flag needs no cleanup.
		/// </summary>
		[Register ("bkkk006Bkk", "(Ljava/util/List;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string Bkkk006Bkk (global::System.Collections.Generic.IList<string>? p0, string? p1, bool p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bkkk006Bkk.(Ljava/util/List;Ljava/lang/String;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The last byte-array binding, with the same copy-in, call, copy-back and release order as
		/// B006700670067g00670067.
		/// </summary>
		[Register ("bkkkk006Bk", "([B)Ljava/lang/String;", "")]
		public static unsafe string Bkkkk006Bk (byte[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bkkkk006Bk.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once when the class is first used, and every call above resolves through it. Its
		/// JNI name must match the Register attribute on the class, or the method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiioio", typeof (Oiioio));
	}
}
