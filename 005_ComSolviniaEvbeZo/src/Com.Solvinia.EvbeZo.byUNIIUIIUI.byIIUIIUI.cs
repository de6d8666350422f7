/*
 * Calls two static methods of one Java class from managed code through JNI. Each wrapper turns its
 * managed arguments into JNI argument values and calls the Java method named by its
 * name-and-signature key through the shared _members table. It then releases the temporary Java
 * string and keeps its object arguments alive until the call has returned. The first method
 * returns a Java object wrapped as a managed peer, and the second takes an object of that type as
 * its third argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioioio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioioio", DoNotGenerateAcw=true)]
	public class Ioioio : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java class handle from the same _members instance as every other member, and
		/// `new` hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, and transfer says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected Ioioio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the managed type to the Java class by its JNI name, so each lookup below fails if
		/// this string and the Java class differ.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioioio", typeof (Ioioio));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioioio']/method[@name='b00670067gg00670067' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.byyyyb'] and parameter[2][@type='java.lang.String']]"
		[Register ("b00670067gg00670067", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;)Lcom/solvinia/EvbeZo/ooiiio;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ooiiio? B00670067gg00670067 (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1)
		{
			// The method name joined to its JNI signature is the lookup key, so a change to the
			// Java parameters or return type must be made here too.
			const string __id = "b00670067gg00670067.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;)Lcom/solvinia/EvbeZo/ooiiio;";

			// The Java string is a local reference created before the try, so the finally can
			// always delete it, whether the call returns or throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 goes to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiiio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until the native call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioioio']/method[@name='bgg0067g00670067' and count(parameter)=3 and parameter[1][@type='com.solvinia.EvbeZo.byyyyb'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solvinia.EvbeZo.ooiiio']]"
		[Register ("bgg0067g00670067", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Lcom/solvinia/EvbeZo/ooiiio;)V", "")]
		public static unsafe void Bgg0067g00670067 (global::Com.Solvinia.EvbeZo.Byyyyb? p0, string? p1, global::Com.Solvinia.EvbeZo.Ooiiio? p2)
		{
			// Key for the void method whose third parameter has the type the first method returns.
			const string __id = "bgg0067g00670067.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Lcom/solvinia/EvbeZo/ooiiio;)V";

			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is freed first, and then both object arguments are kept
				// alive past the invoke.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
	}
}
