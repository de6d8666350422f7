/*
 * Exposes two static methods of a Java class that take no arguments, one returning a boolean and
 * one returning a string. Each call goes through _members.StaticMethods using its
 * name-plus-signature key. There is no public constructor: instances only come into being when the
 * runtime wraps an existing Java object through the protected constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	[Register ("com/solvinia/EvbeZo/bybbby", DoNotGenerateAcw=true)]
	public class Bybbby : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/bybbby", typeof (Bybbby));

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

		protected Bybbby (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bybbby']/method[@name='b0061a0061a0061a' and count(parameter)=0]"
		[Register ("b0061a0061a0061a", "()Z", "")]
		public static unsafe bool B0061a0061a0061a ()
		{
			const string __id = "b0061a0061a0061a.()Z";

			// A static call needs no instance and no arguments, so both pointers are null.
			return _members.StaticMethods.InvokeBooleanMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='bybbby']/method[@name='baa0061a0061a' and count(parameter)=0]"
		[Register ("baa0061a0061a", "()Ljava/lang/String;", "")]
		public static unsafe string? Baa0061a0061a ()
		{
			const string __id = "baa0061a0061a.()Ljava/lang/String;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java string and releases its local reference. A Java null
			// comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
