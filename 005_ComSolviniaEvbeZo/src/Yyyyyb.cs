/*
 * Wraps seven static methods of a Java class for C# callers. A wrapper turns its string and
 * collection arguments into new JNI local references, packs all arguments into a stack-allocated
 * array, and calls the Java method through the shared _members table by a "name.signature" key.
 * Wrappers with arguments release in a finally block what they created and keep managed arguments
 * alive until the call returns. Only one method returns a value, a string converted from the
 * returned Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists, so no Java wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/yyyyyb", DoNotGenerateAcw = true)]
	public class Yyyyyb : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the bound Java class, from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this and ThresholdType to know which Java class and
		/// managed type this binding maps to.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used only to wrap an existing Java object around a handle; there is no public
		/// constructor.
		/// </summary>
		protected Yyyyyb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("b006100610061aaa", "(Ljava/util/Set;)V", "")]
		public static unsafe void B006100610061aaa (global::System.Collections.Generic.ICollection<string>? p0)
		{
			// Builds a Java Set from the managed collection as a new local reference that this
			// method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// One slot, matching the single parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("b006100610061aaa.(Ljava/util/Set;)V", __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is never leaked.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the collection reachable until the Java call has finished with the data
				// taken from it.
				GC.KeepAlive (p0);
			}
		}
		[Register ("b00610061a0061aa", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void B00610061a0061aa (string? p0, string? p1)
		{
			// Each string becomes its own local reference, so both must be deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("b00610061a0061aa.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		[Register ("b0061a00610061aa", "()V", "")]
		public static unsafe void B0061a00610061aa ()
		{
			// Passes null arguments because the signature "()V" takes none.
			_members.StaticMethods.InvokeVoidMethod ("b0061a00610061aa.()V", null);
		}
		[Register ("b0061aa0061aa", "(Ljava/lang/Exception;Ljava/lang/String;)V", "")]
		public static unsafe void B0061aa0061aa (global::Java.Lang.Exception? p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Borrows the exception's existing handle instead of making a new reference, so
				// there is nothing to delete for it; a null exception is passed as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("b0061aa0061aa.(Ljava/lang/Exception;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Prevents the exception's peer from being collected, and its handle freed, while
				// Java is still using it.
				GC.KeepAlive (p0);
			}
		}
		[Register ("ba0061a0061aa", "(Ljava/lang/String;)V", "")]
		public static unsafe void Ba0061a0061aa (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("ba0061a0061aa.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		[Register ("baa00610061aa", "()Ljava/lang/String;", "")]
		public static unsafe string? Baa00610061aa ()
		{
			// TransferLocalRef lets GetString convert and free the returned reference in one step.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("baa00610061aa.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("baaa0061aa", "(Ljava/lang/Exception;)V", "")]
		public static unsafe void Baaa0061aa (global::Java.Lang.Exception? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reuses the exception's own handle; only KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("baaa0061aa.(Ljava/lang/Exception;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Each key used above must match the name and descriptor in that method's Register
		/// attribute, or the call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/yyyyyb", typeof (Yyyyyb));
	}
}
