/*
 * Maps the Java class bbbyyy, a subclass of the Ybyyyy mapping, to C#, exposing one method that
 * takes a string and a char and returns a string, plus a default constructor. C# callers copy the
 * string into Java, make the Java call and copy the result back. Java callers reach a C# override
 * through the handler getter and its n_ method, which convert strings in both directions. Every
 * lookup uses this class's _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;
using Java.Lang;
using Java.Util;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbbyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbyyy", DoNotGenerateAcw=true)]
	public class Bbbyyy : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Ybyyyy {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected Bbbyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate; it is null until the first handler request and then reused.
		/// </summary>
		static Delegate? cb_bc0063cc0063c_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBc0063cc0063c_Ljava_lang_String_CHandler ()
		{
			if (cb_bc0063cc0063c_Ljava_lang_String_C == null)
				cb_bc0063cc0063c_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bc0063cc0063c_Ljava_lang_String_C);
			return cb_bc0063cc0063c_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java owns native_p0, so it is read with DoNotTransfer. The C# result is copied into a
		/// new Java string and returned to Java as a reference.
		/// </summary>
		static IntPtr n_Bc0063cc0063c_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Bc0063cc0063c (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The override keyword shows that Ybyyyy declares this method. The signature means it
		/// takes a String and a char and returns a String.
		/// </summary>
		[global::Android.Runtime.Register ("bc0063cc0063c", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBc0063cc0063c_Ljava_lang_String_CHandler")]
		public override unsafe string Bc0063cc0063c (string p0, char p1)
		{
			// Creates a Java copy of p0 as a local reference, which the finally block frees.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("bc0063cc0063c.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// GetString copies the Java result into a C# string and, through TransferLocalRef,
				// releases the returned local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The argument reference is freed even if the call throws, so repeated calls don't
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbbyyy']/constructor[@name='bbbyyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbbyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction find this peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbyyy", typeof (Bbbyyy));
	}
}
