/*
 * Exposes a Java class to .NET through the Java.Interop peer machinery. Each member looks up a JNI
 * name and type signature in the shared static _members table and forwards the call or field
 * access to the Java side. The static int fields and the two parameterless static int methods go
 * straight through StaticFields and StaticMethods, so their values live only in the Java class.
 * The string-and-char method runs in both directions. Managed callers reach the Java virtual
 * method through Bi0069i00690069i, and Java reaches a managed override through the handler and n_
 * callback named in its Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']"
    [Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaaaac", DoNotGenerateAcw = true)]
	public class Aaaaac : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Caccac {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its registration
		/// string; ThresholdClass returns this value.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/field[@name='b00680068h0068hh']"
		[Register ("b00680068h0068hh")]
		public static int B00680068h0068hh {
			// Reads the Java static int field on every access (JNI type I); nothing is cached in
			// managed code, so a value written from the Java side shows up on the next read.
			get {
				const string __id = "b00680068h0068hh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// Writes straight into the Java static field; the id string must match the getter's
			// exactly, or the two would address different fields.
			set {
				const string __id = "b00680068h0068hh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/field[@name='b0068h00680068hh']"
		[Register ("b0068h00680068hh")]
		public static int B0068h00680068hh {
			get {
				const string __id = "b0068h00680068hh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b0068h00680068hh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/field[@name='bh006800680068hh']"
		[Register ("bh006800680068hh")]
		public static int Bh006800680068hh {
			get {
				const string __id = "bh006800680068hh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bh006800680068hh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/field[@name='bhh00680068hh']"
		[Register ("bhh00680068hh")]
		public static int Bhh00680068hh {
			get {
				const string __id = "bhh00680068hh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bhh00680068hh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object uses ThresholdClass and ThresholdType to tell whether the
			// runtime type is this bound class itself or a managed subclass of it.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return typeof (Aaaaac); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the reference or only borrows it.
		/// </summary>
		protected Aaaaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/constructor[@name='aaaaac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaaaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ()V is the JNI signature of the parameterless Java constructor.
			const string __id = "()V";

			// A Java object may already be bound during base construction, and in that case no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split so that SetHandle gives the local reference to this peer before
			// FinishCreateInstance completes construction; any callbacks during the Java
			// constructor can then already find the peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/method[@name='b0068006800680068hh' and count(parameter)=0]"
		[Register ("b0068006800680068hh", "()I", "")]
		public static unsafe int B0068006800680068hh ()
		{
			// The id joins the Java method name and its signature: no arguments, int result,
			// returned to the caller as is.
			const string __id = "b0068006800680068hh.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/method[@name='bhhhh0068h' and count(parameter)=0]"
		[Register ("bhhhh0068h", "()I", "")]
		public static unsafe int Bhhhh0068h ()
		{
			const string __id = "bhhhh0068h.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Holds the marshalling delegate once it is built, so that later registration requests
		/// reuse it.
		/// </summary>
		static Delegate cb_bi0069i00690069i_Ljava_lang_String_C;
#pragma warning disable 0169

		/// <summary>
		/// The runtime looks up this handler by the name given in the Register attribute when Java
		/// needs a native entry point for a managed override.
		/// </summary>
		static Delegate GetBi0069i00690069i_Ljava_lang_String_CHandler ()
		{
			if (cb_bi0069i00690069i_Ljava_lang_String_C == null)
				cb_bi0069i00690069i_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bi0069i00690069i_Ljava_lang_String_C);
			return cb_bi0069i00690069i_Ljava_lang_String_C;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for the receiver, copies the Java
		/// string argument without taking its reference, calls the managed method, and returns a
		/// new Java string built from the result.
		/// </summary>
		static IntPtr n_Bi0069i00690069i_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaaaac __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaaaac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Bi0069i00690069i (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaaac']/method[@name='bi0069i00690069i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bi0069i00690069i", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBi0069i00690069i_Ljava_lang_String_CHandler")]
		public override unsafe string Bi0069i00690069i (string p0, char p1)
		{
			// The signature gives a String and a char as arguments and a String as the result.
			const string __id = "bi0069i00690069i.(Ljava/lang/String;C)Ljava/lang/String;";
			// The finally block deletes this local Java string whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, in the order of the Java parameters, live on the stack only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The call is made nonvirtually when this peer is a managed subclass, so it
				// reaches the Java method and does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef frees the returned local reference once its text has been
				// copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared by every member above. It binds the JNI class name to this type and resolves
		/// field and method ids from the id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaaaac", typeof (Aaaaac));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
