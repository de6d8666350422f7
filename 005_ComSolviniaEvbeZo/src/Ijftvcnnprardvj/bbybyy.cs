/*
 * Maps the Java class bbybyy, a subclass of the Bbyyyy mapping, to C#, exposing one method that
 * takes a string and two chars and returns a string, plus a default constructor. C# callers copy
 * the string into Java, make the Java call and copy the result back. Java callers reach a C#
 * override through the handler getter and its n_ method, which convert strings in both directions.
 * Every lookup uses this class's _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;
using Java.Lang;
using Java.Util;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbybyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbybyy", DoNotGenerateAcw=true)]
	public class Bbybyy : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbyyyy {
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

		protected Bbybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate; it is null until the first handler request and then reused.
		/// </summary>
		static Delegate? cb_b00630063cc0063c_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetB00630063cc0063c_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00630063cc0063c_Ljava_lang_String_CC == null)
				cb_b00630063cc0063c_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00630063cc0063c_Ljava_lang_String_CC);
			return cb_b00630063cc0063c_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java owns native_p0, so it is read with DoNotTransfer. The two chars are passed through
		/// as they are, and the C# result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_B00630063cc0063c_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbybyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.B00630063cc0063c (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// The override keyword shows that Bbyyyy declares this method. The signature means it
		/// takes a String and two chars and returns a String.
		/// </summary>
		[global::Android.Runtime.Register ("b00630063cc0063c", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00630063cc0063c_Ljava_lang_String_CCHandler")]
		public override unsafe string B00630063cc0063c (string p0, char p1, char p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The three slots hold the string reference and the two chars, in the order of the
				// Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00630063cc0063c.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// The Java result is copied into a C# string, and its local reference is released
				// through TransferLocalRef.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The argument's local reference is freed even when the call throws, which keeps
				// the JNI local reference table from growing.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbybyy']/constructor[@name='bbybyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java-side creation is under way, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction find this object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This class's lookup table, keyed by its Java class path, serves all the member calls
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbybyy", typeof (Bbybyy));
	}
}
