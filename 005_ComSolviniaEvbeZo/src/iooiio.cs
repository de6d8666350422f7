/*
 * Exposes a Java class's static int fields and static methods to managed code through JNI, looking
 * each one up by name and JNI signature through the single shared _members table. Field properties
 * read or write the Java static field on every access, so values are never cached on the managed
 * side. The methods that take strings turn them into JNI local references, pass them along with
 * any object handles, and delete the references in finally blocks, so they are freed even when the
 * Java call throws. Managed code has no public constructor, so instances are only wrappers around
 * existing Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iooiio", DoNotGenerateAcw=true)]
	public class Iooiio : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/field[@name='b00650065ee0065e0065']"
		[Register ("b00650065ee0065e0065")]
		public static int B00650065ee0065e0065 {
			get {
				// The ".I" suffix marks an int field in JNI type notation, and each read is a live
				// JNI call, so two reads can differ if Java code writes in between.
				return _members.StaticFields.GetInt32Value ("b00650065ee0065e0065.I");
			}
			set {
				// The write goes straight to the Java static field, so Java code sees the new
				// value at once.
				_members.StaticFields.SetValue ("b00650065ee0065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/field[@name='be0065ee0065e0065']"
		[Register ("be0065ee0065e0065")]
		public static int Be0065ee0065e0065 {
			get {
				return _members.StaticFields.GetInt32Value ("be0065ee0065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065ee0065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/field[@name='bee0065e0065e0065']"
		[Register ("bee0065e0065e0065")]
		public static int Bee0065e0065e0065 {
			get {
				return _members.StaticFields.GetInt32Value ("bee0065e0065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("bee0065e0065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/field[@name='beeee0065e0065']"
		[Register ("beeee0065e0065")]
		public static int Beeee0065e0065 {
			get {
				return _members.StaticFields.GetInt32Value ("beeee0065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("beeee0065e0065.I", value);
			}
		}

		/// <summary>
		/// Every field and method lookup in this class goes through this one table, and the class
		/// name must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iooiio", typeof (Iooiio));

		/// <summary>
		/// Gives the raw JNI handle of the Java class to other binding code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The runtime uses this constructor to wrap an existing Java object, and transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected Iooiio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/method[@name='b0065006500650065ee0065' and count(parameter)=0]"
		[Register ("b0065006500650065ee0065", "()I", "")]
		public static unsafe int B0065006500650065ee0065 ()
		{
			// The method takes no arguments, so no argument block is passed.
			return _members.StaticMethods.InvokeInt32Method ("b0065006500650065ee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/method[@name='b0065e0065e0065e0065' and count(parameter)=0]"
		[Register ("b0065e0065e0065e0065", "()I", "")]
		public static unsafe int B0065e0065e0065e0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0065e0065e0065e0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/method[@name='b0065eee0065e0065' and count(parameter)=0]"
		[Register ("b0065eee0065e0065", "()I", "")]
		public static unsafe int B0065eee0065e0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0065eee0065e0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/method[@name='b006Bk006B006B006Bk' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("b006Bk006B006B006Bk", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool B006Bk006B006B006Bk (global::Java.Security.IPrivateKey? p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null key becomes a null Java reference, and otherwise the key's underlying
				// Java handle is passed, which requires the key object to derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("b006Bk006B006B006Bk.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Local references are limited per JNI frame, so each one is deleted even if the
				// call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the key wrapper reachable until the Java call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooiio']/method[@name='bkk006B006B006Bk' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("bkk006B006B006Bk", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public static unsafe global::Java.Security.KeyPair? Bkk006B006B006Bk (string? p0, string? p1, string? p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// TransferLocalRef gives the returned local reference to the new KeyPair wrapper,
				// which then owns and releases it.
				global::Java.Security.KeyPair? __rm = global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (_members.StaticMethods.InvokeObjectMethod ("bkk006B006B006Bk.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// All three string references are deleted here whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
