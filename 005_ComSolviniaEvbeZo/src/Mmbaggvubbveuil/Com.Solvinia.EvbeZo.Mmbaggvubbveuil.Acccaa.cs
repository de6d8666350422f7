/*
 * Makes one Java class usable from managed code: four static int properties read and write Java
 * static fields, one static method returns an int, and another passes a
 * KeyGenParameterSpec.Builder and a byte array to a static Java method and wraps the Builder it
 * returns. Every member goes through the one shared _members table, which finds the Java class,
 * fields and methods by name and JNI signature. The byte array is copied to Java before the call
 * and copied back after it, so bytes the Java side writes reach the caller's array.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a wrapper around an existing Java class, so no Java
	/// counterpart is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/mmbaggvubbveuil/acccaa", DoNotGenerateAcw=true)]
	public class Acccaa : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/field[@name='B00770077w0077ww']"
		[Register ("b00770077w0077ww")]
		public static int B00770077w0077ww {
			get {
				return _members.StaticFields.GetInt32Value ("b00770077w0077ww.I");
			}
			set {
				_members.StaticFields.SetValue ("b00770077w0077ww.I", value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/field[@name='B0077ww0077ww']"
		[Register ("b0077ww0077ww")]
		public static int B0077ww0077ww {
			get {
				return _members.StaticFields.GetInt32Value ("b0077ww0077ww.I");
			}
			set {
				_members.StaticFields.SetValue ("b0077ww0077ww.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/field[@name='Bw0077w0077ww']"
		[Register ("bw0077w0077ww")]
		public static int Bw0077w0077ww {
			get {
				return _members.StaticFields.GetInt32Value ("bw0077w0077ww.I");
			}
			set {
				_members.StaticFields.SetValue ("bw0077w0077ww.I", value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/field[@name='Bww00770077ww']"
		[Register ("bww00770077ww")]
		public static int Bww00770077ww {
			get {
				return _members.StaticFields.GetInt32Value ("bww00770077ww.I");
			}
			set {
				_members.StaticFields.SetValue ("bww00770077ww.I", value);
			}
		}

		/// <summary>
		/// One peer-member table for this Java class, created when the type initializes; every
		/// property and method here resolves its field or method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/acccaa", typeof (Acccaa));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report this binding's Java class handle and managed type to the Java.Lang.Object base,
		/// which compares against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Acccaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/method[@name='b0077w00770077ww' and count(parameter)=0]"
		[Register ("b0077w00770077ww", "()I", "")]
		public static unsafe int B0077w00770077ww ()
		{
			// Static call with signature ()I; null stands for an empty argument list.
			return _members.StaticMethods.InvokeInt32Method ("b0077w00770077ww.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccaa']/method[@name='bv00760076v00760076' and count(parameter)=2 and parameter[1][@type='android.security.keystore.KeyGenParameterSpec.Builder'] and parameter[2][@type='byte[]']]"
		[Register ("bv00760076v00760076", "(Landroid/security/keystore/KeyGenParameterSpec$Builder;[B)Landroid/security/keystore/KeyGenParameterSpec$Builder;", "")]
		public static unsafe global::Android.Security.Keystore.KeyGenParameterSpec.Builder? Bv00760076v00760076 (global::Android.Security.Keystore.KeyGenParameterSpec.Builder? p0, byte[]? p1)
		{
			// New Java byte array holding a copy of p1, held as a local JNI reference that the
			// finally block releases.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __a = stackalloc JniArgumentValue [2];
				// A null builder is sent as a zero handle, which Java receives as null.
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new JniArgumentValue (native_p1);
				var __r = _members.StaticMethods.InvokeObjectMethod ("bv00760076v00760076.(Landroid/security/keystore/KeyGenParameterSpec$Builder;[B)Landroid/security/keystore/KeyGenParameterSpec$Builder;", __a);
				// TransferLocalRef hands the returned local reference to the wrapper so it is
				// released with it.
				return global::Java.Lang.Object.GetObject<global::Android.Security.Keystore.KeyGenParameterSpec.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p1 != null) {
					// Copy back before deleting: the Java array must still exist for its contents
					// to be copied into p1.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keep both arguments reachable until the native call has returned, so the
				// collector cannot release the builder's handle mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


	}
}
