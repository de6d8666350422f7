/*
 * Binds a second Java class from the same package and with the same base as its sibling, reaching
 * every member through the static _members table built from its JNI class name. The four static
 * int properties and the two static int methods do no work in C#: each one resolves a name plus
 * signature and reads, writes or invokes on the Java side. The overridden string-and-char method
 * has both directions of dispatch. Outbound calls marshal the arguments and invoke the Java
 * method, and inbound calls from Java arrive at n_Bi0069i00690069i_Ljava_lang_String_C through the
 * lazily built delegate. Construction either wraps a given handle or creates a fresh Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']"
    [Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaaacc", DoNotGenerateAcw = true)]
	public class Aaaacc : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Caccac {

		/// <summary>
		/// Handle of the Java class behind _members; ThresholdClass below returns this value.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/field[@name='b006500650065ee0065']"
		[Register ("b006500650065ee0065")]
		public static int B006500650065ee0065 {
			// Every get is a live JNI read of the int field, so changes made in Java are visible
			// without any refresh.
			get {
				const string __id = "b006500650065ee0065.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// The value is written straight through to Java; no managed copy exists to keep in
			// sync.
			set {
				const string __id = "b006500650065ee0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/field[@name='b0065ee0065e0065']"
		[Register ("b0065ee0065e0065")]
		public static int B0065ee0065e0065 {
			get {
				const string __id = "b0065ee0065e0065.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b0065ee0065e0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/field[@name='be00650065ee0065']"
		[Register ("be00650065ee0065")]
		public static int Be00650065ee0065 {
			// The id string has to match the Java field name exactly; a mismatch only fails when
			// the field is first looked up at run time.
			get {
				const string __id = "be00650065ee0065.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "be00650065ee0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/field[@name='beee0065e0065']"
		[Register ("beee0065e0065")]
		public static int Beee0065e0065 {
			get {
				const string __id = "beee0065e0065.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "beee0065e0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class whether the runtime type is
			// this bound class itself or a managed subclass.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return typeof (Aaaacc); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed peer; transfer decides who
		/// owns the incoming reference.
		/// </summary>
		protected Aaaacc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/constructor[@name='aaaacc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaaacc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If base construction already bound a Java object, this stops a second one from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given GetType(), so a managed subclass gets a Java object of
			// its own class. SetHandle then takes over the local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/method[@name='b00650065e0065e0065' and count(parameter)=0]"
		[Register ("b00650065e0065e0065", "()I", "")]
		public static unsafe int B00650065e0065e0065 ()
		{
			// A parameterless static call whose int result comes back from Java unchanged.
			const string __id = "b00650065e0065e0065.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/method[@name='be0065e0065e0065' and count(parameter)=0]"
		[Register ("be0065e0065e0065", "()I", "")]
		public static unsafe int Be0065e0065e0065 ()
		{
			const string __id = "be0065e0065e0065.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Cache for the callback delegate; it stays null until the runtime first asks the handler
		/// below for it.
		/// </summary>
		static Delegate cb_bi0069i00690069i_Ljava_lang_String_C;
#pragma warning disable 0169

		/// <summary>
		/// The Register attribute on Bi0069i00690069i names this method as its connector, and the
		/// runtime calls it to get the native entry point for a managed override.
		/// </summary>
		static Delegate GetBi0069i00690069i_Ljava_lang_String_CHandler ()
		{
			if (cb_bi0069i00690069i_Ljava_lang_String_C == null)
				cb_bi0069i00690069i_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bi0069i00690069i_Ljava_lang_String_C);
			return cb_bi0069i00690069i_Ljava_lang_String_C;
		}

		/// <summary>
		/// Converts the JNI receiver and string handles without taking ownership, runs the managed
		/// method, and hands Java a new string reference built from the result.
		/// </summary>
		static IntPtr n_Bi0069i00690069i_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaaacc __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaaacc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Bi0069i00690069i (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaaacc']/method[@name='bi0069i00690069i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bi0069i00690069i", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBi0069i00690069i_Ljava_lang_String_CHandler")]
		public override unsafe string Bi0069i00690069i (string p0, char p1)
		{
			// The JNI signature: a String and a char in, a String out.
			const string __id = "bi0069i00690069i.(Ljava/lang/String;C)Ljava/lang/String;";
			// The managed string becomes a local Java reference here, and the finally block always
			// releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments are packed in signature order into stack memory that lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// When the peer is a managed subclass the call is nonvirtual, so it reaches the
				// Java implementation and not the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying its text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name, that every field and method access
		/// above goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaaacc", typeof (Aaaacc));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
