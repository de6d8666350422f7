/*
 * Exposes a Java class's static fields and static methods to managed code through JNI. Every
 * member goes through the shared _members lookup and names its Java member by name plus JNI
 * descriptor, so a descriptor that no longer matches the Java side is only caught at run time. The
 * properties read and write static Java fields typed PrivateKey, int and long. The methods turn
 * string arguments into Java string local references, pass object arguments by their handle, and
 * free the temporary references in finally blocks. Java object results are wrapped into managed
 * peers that take over the returned local reference.
 */
#pragma warning disable 1591
#nullable restore

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oooiio", DoNotGenerateAcw=true)]
	public class Oooiio : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='b006300630063cc0063']"
		[Register ("b006300630063cc0063")]
		public static global::Java.Security.IPrivateKey B006300630063cc0063 {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// wrapper, so the getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (_members.StaticFields.GetObjectValue ("b006300630063cc0063.Ljava/security/PrivateKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made for the value, because SetValue needs a
				// JniObjectReference and not a managed object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("b006300630063cc0063.Ljava/security/PrivateKey;", new JniObjectReference (native_value));
				} finally {
					// The temporary handle is freed even if SetValue throws; the Java field holds
					// its own reference to the object, so deleting the local one does not clear
					// the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='b00650065e0065ee0065']"
		[Register ("b00650065e0065ee0065")]
		public static int B00650065e0065ee0065 {
			get {
				// The ".I" suffix is the JNI descriptor for int; name and descriptor must both
				// match the Java field exactly or the lookup fails.
				return _members.StaticFields.GetInt32Value ("b00650065e0065ee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b00650065e0065ee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='b0065ee0065ee0065']"
		[Register ("b0065ee0065ee0065")]
		public static int B0065ee0065ee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065ee0065ee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065ee0065ee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='bcc0063cc0063']"
		[Register ("bcc0063cc0063")]
		public static long Bcc0063cc0063 {
			get {
				// ".J" is the JNI descriptor for long, so this field is read and written as
				// 64-bit.
				return _members.StaticFields.GetInt64Value ("bcc0063cc0063.J");
			}
			set {
				_members.StaticFields.SetValue ("bcc0063cc0063.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='be0065e0065ee0065']"
		[Register ("be0065e0065ee0065")]
		public static int Be0065e0065ee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("be0065e0065ee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065e0065ee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/field[@name='bee00650065ee0065']"
		[Register ("bee00650065ee0065")]
		public static int Bee00650065ee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("bee00650065ee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("bee00650065ee0065.I", value);
			}
		}

		/// <summary>
		/// Same class handle as ThresholdClass, for other binding code in this assembly that needs
		/// the raw Java class.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves members through this, so it must return the same
			// static _members used by the static accessors.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object of this class; transfer says whether
		/// the wrapper takes over, copies or leaves the incoming handle.
		/// </summary>
		protected Oooiio (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='b0065e00650065ee0065' and count(parameter)=0]"
		[Register ("b0065e00650065ee0065", "()I", "")]
		public static unsafe int B0065e00650065ee0065 ()
		{
			// Passing null as the argument pointer matches the empty "()" parameter list in the
			// descriptor.
			return _members.StaticMethods.InvokeInt32Method ("b0065e00650065ee0065.()I", null);
		}

		/// <summary>
		/// Although declared after the methods, this static readonly field is set during type
		/// initialization, which runs before any static member above first reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oooiio", typeof (Oooiio));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='b006B006B006Bk006Bk' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solvinia.EvbeZo.byyyyb'] and parameter[3][@type='java.lang.String']]"
		[Register ("b006B006B006Bk006Bk", "(Ljava/lang/String;Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;)Lcom/solvinia/EvbeZo/iiioio;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Iiioio B006B006B006Bk006Bk (string? p0, global::Com.Solvinia.EvbeZo.Byyyyb? p1, string? p2)
		{
			// Each string gets its own Java local reference; both are deleted in the finally
			// block, whether the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 becomes IntPtr.Zero, so Java receives a null reference instead of the
				// call failing on the managed side.
				__args [1] = new JniArgumentValue (p1?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("b006B006B006Bk006Bk.(Ljava/lang/String;Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;)Lcom/solvinia/EvbeZo/iiioio;", __args);
				// The wrapper takes ownership of the returned local reference; the trailing ! only
				// silences the nullable warning and does not check the value.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiioio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p1 reachable until the Java call has finished, so its handle cannot be
				// released by collection while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='b006Bkk006B006Bk' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("b006Bkk006B006Bk", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool B006Bkk006B006Bk (global::Java.Security.IPrivateKey? p0, string? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 is an interface, so it is cast to Java.Lang.Object to reach its Handle; null
				// gives IntPtr.Zero.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_p1);
				// The JNI descriptor ends in Z, Java boolean, which InvokeBooleanMethod returns as
				// a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("b006Bkk006B006Bk.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='be006500650065ee0065' and count(parameter)=0]"
		[Register ("be006500650065ee0065", "()I", "")]
		public static unsafe int Be006500650065ee0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("be006500650065ee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='bkkk006B006Bk' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("bkkk006B006Bk", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public static unsafe global::Java.Security.KeyPair Bkkk006B006Bk (string? p0, global::Android.Content.Context? p1, string? p2, string? p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// The Context is passed by its existing handle, so unlike the three strings it
				// needs no local reference of its own.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bkkk006B006Bk.(Ljava/lang/String;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", __args);
				// As in the other object-returning methods, the returned local reference passes to
				// the new KeyPair wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooiio']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAvailable (global::Android.Content.Context? p0)
		{
			// No string arguments here, so the finally block only needs to keep the Context alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				return _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
