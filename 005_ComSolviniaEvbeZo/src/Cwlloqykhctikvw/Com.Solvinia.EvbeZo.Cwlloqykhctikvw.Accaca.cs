/*
 * Binds the Java class accaca, a non-sealed subclass of Aaacca, with static int field accessors, a
 * static int method and a string method that works in both directions. The managed override of
 * that method marshals a string and two chars into a Java call. A registered handler lets Java
 * send the same method back to a managed subclass that overrides it. The handler's delegate is
 * built on first request and cached in a static field. The native callback turns the Java receiver
 * and string into managed values, calls the virtual method, and returns the result to Java as a
 * new Java string.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaca", DoNotGenerateAcw=true)]
	public partial class Accaca : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca {
		/// <summary>
		/// Keyed by accaca's class path, so these lookups resolve on accaca and not on Aaacca.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaca", typeof (Accaca));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/field[@name='b00610061a0061a0061']"
		[Register ("b00610061a0061a0061")]
		public static int B00610061a0061a0061 {
			get
			{
				// Reads the live Java static int on each access, without caching.
				return _members.StaticFields.GetInt32Value ("b00610061a0061a0061.I");
			}

			set
			{
				_members.StaticFields.SetValue ("b00610061a0061a0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/field[@name='b0061aa0061a0061']"
		[Register ("b0061aa0061a0061")]
		public static int B0061aa0061a0061 {
			get
			{
				return _members.StaticFields.GetInt32Value ("b0061aa0061a0061.I");
			}

			set
			{
				_members.StaticFields.SetValue ("b0061aa0061a0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/field[@name='ba0061a0061a0061']"
		[Register ("ba0061a0061a0061")]
		public static int Ba0061a0061a0061 {
			get
			{
				return _members.StaticFields.GetInt32Value ("ba0061a0061a0061.I");
			}

			set
			{
				_members.StaticFields.SetValue ("ba0061a0061a0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/field[@name='baaa0061a0061']"
		[Register ("baaa0061a0061")]
		public static int Baaa0061a0061 {
			get
			{
				return _members.StaticFields.GetInt32Value ("baaa0061a0061.I");
			}

			set
			{
				_members.StaticFields.SetValue ("baaa0061a0061.I", value);
			}
		}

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
		/// Being protected, it can be chained to by managed subclasses when the runtime wraps an
		/// existing Java object.
		/// </summary>
		protected Accaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/constructor[@name='accaca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Accaca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaching the handle before FinishCreateInstance lets the Java constructor run
				// on this wrapper's object.
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/method[@name='baa00610061a0061' and count(parameter)=0]"
		[Register ("baa00610061a0061", "()I", "")]
		public static unsafe int Baa00610061a0061 ()
		{
			// Static, argument-free int call on accaca.
			return _members.StaticMethods.InvokeInt32Method ("baa00610061a0061.()I", null);
		}

		/// <summary>
		/// Holds the marshaling delegate for the Java-to-managed callback. It stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_bvv0076v00760076_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Bvv0076v00760076 names this method, which is how the runtime
		/// finds it when wiring the Java method to a managed override.
		/// </summary>
		static Delegate GetBvv0076v00760076_Ljava_lang_String_CCHandler ()
		{
			// The delegate is built once on first request and returned from the cached field
			// afterwards.
			if (cb_bvv0076v00760076_Ljava_lang_String_CC == null)
				cb_bvv0076v00760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bvv0076v00760076_Ljava_lang_String_CC);
			return cb_bvv0076v00760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java calls this entry point. jnienv and native__this are the JNI environment and the
		/// receiving object, native_p0 is a Java string reference, and p1 and p2 are already C#
		/// chars.
		/// </summary>
		static IntPtr n_Bvv0076v00760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// DoNotTransfer is used because the callback only borrows the receiver reference from
			// the JNI call, so the lookup must not release it.
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Accaca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Accaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override runs, and hands the managed
			// result back to Java as a new Java string.
			return JNIEnv.NewString (__this.Bvv0076v00760076 (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaca']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
		public override unsafe string Bvv0076v00760076 (string p0, char p1, char p2)
		{
			// Created before the try so that the finally block deletes only a reference that
			// exists, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The virtual-invoke helper chooses between a normal and a nonvirtual JNI call
				// based on this wrapper's runtime type. This lets a base call from a managed
				// override reach the Java code and not loop back through the callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bvv0076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the returned reference after copying the
				// characters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
