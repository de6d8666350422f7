/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa, a direct Java.Lang.Object
 * subclass. It carries several static int fields, one static String field exposed read-only, one
 * instance String field and one instance int field. Field and method access goes through the
 * static _members table by Java name and JNI signature. A five-argument constructor creates the
 * Java object, and three static int methods are called directly. Two virtual methods,
 * bv0076vvv0076 and bvvvvv0076, work in both directions: managed calls go out through the public
 * methods, and Java calls on managed subclasses return through cached connector delegates and the
 * n_ methods. Short arrays cross by copy, and any changes are copied back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa", DoNotGenerateAcw=true)]
	public class Ccacaa : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='b006100610061aaa']"
		[Register ("b006100610061aaa")]
		public static int B006100610061aaa {
			get {
				return _members.StaticFields.GetInt32Value ("b006100610061aaa.I");
			}
			set {
				_members.StaticFields.SetValue ("b006100610061aaa.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='b0061a0061aaa']"
		[Register ("b0061a0061aaa")]
		public static int B0061a0061aaa {
			get {
				return _members.StaticFields.GetInt32Value ("b0061a0061aaa.I");
			}
			set {
				_members.StaticFields.SetValue ("b0061a0061aaa.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='b006C006C006C006Cll']"
		[Register ("b006C006C006C006Cll")]
		public static string? B006C006C006C006Cll {
			get {
				// Only a getter is bound for this field. The returned reference is taken with
				// TransferLocalRef, so it is released once the text has been copied into a managed
				// string.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006C006C006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='b006C006Cll006Cl']"
		[Register ("b006C006Cll006Cl")]
		public string? B006C006Cll006Cl {
			get {
				// This is an instance field, so the read needs this as its target object. The
				// returned local reference is released after copying.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006C006Cll006Cl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary Java string, stores it in the field and frees the temporary
				// local reference in finally. The field holds its own reference, so the stored
				// string outlives the temporary one.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b006C006Cll006Cl.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='ba00610061aaa']"
		[Register ("ba00610061aaa")]
		public static int Ba00610061aaa {
			get {
				return _members.StaticFields.GetInt32Value ("ba00610061aaa.I");
			}
			set {
				_members.StaticFields.SetValue ("ba00610061aaa.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='baaa0061aa']"
		[Register ("baaa0061aa")]
		public static int Baaa0061aa {
			get {
				return _members.StaticFields.GetInt32Value ("baaa0061aa.I");
			}
			set {
				_members.StaticFields.SetValue ("baaa0061aa.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/field[@name='bll006Cl006Cl']"
		[Register ("bll006Cl006Cl")]
		public int Bll006Cl006Cl {
			get {
				// Reads the int field of this particular Java object, unlike the static fields
				// above.
				return _members.InstanceFields.GetInt32Value ("bll006Cl006Cl.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bll006Cl006Cl.I", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Ccacaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/constructor[@name='ccacaa' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='short[]'] and parameter[4][@type='long'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[SJI)V", "")]
		public unsafe Ccacaa (string p0, string p1, short[] p2, long p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The string and array arguments become JNI local references before the call. p3 and
			// p4 are primitives and are passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[SJI)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor on this
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[SJI)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// A null p2 produces no Java array, so there is nothing to copy back or free.
				if (p2 != null) {
					// Copies the Java array back into p2, so writes made by the Java constructor
					// show up in managed code. For example, if the constructor sets element 0 of
					// {1, 2} to 9, p2 becomes {9, 2}.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 reachable until the copy-back has finished.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/method[@name='b0061aa0061aa' and count(parameter)=0]"
		[Register ("b0061aa0061aa", "()I", "")]
		public static unsafe int B0061aa0061aa ()
		{
			// Takes no arguments, so null is passed, and the Java int is returned as is.
			return _members.StaticMethods.InvokeInt32Method ("b0061aa0061aa.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/method[@name='b00760076vvv0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00760076vvv0076", "(I)I", "")]
		public static unsafe int B00760076vvv0076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method ("b00760076vvv0076.(I)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/method[@name='ba0061a0061aa' and count(parameter)=0]"
		[Register ("ba0061a0061aa", "()I", "")]
		public static unsafe int Ba0061a0061aa ()
		{
			return _members.StaticMethods.InvokeInt32Method ("ba0061a0061aa.()I", null);
		}

		/// <summary>
		/// The connector delegate for bv0076vvv0076, created on first request and then reused.
		/// </summary>
		static Delegate? cb_bv0076vvv0076;
#pragma warning disable 0169
		static Delegate GetBv0076vvv0076Handler ()
		{
			if (cb_bv0076vvv0076 == null)
				cb_bv0076vvv0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bv0076vvv0076);
			return cb_bv0076vvv0076;
		}

		/// <summary>
		/// Runs when Java calls bv0076vvv0076 on an object backed by a managed subclass. It runs
		/// the managed override and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_Bv0076vvv0076 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.Bv0076vvv0076 ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/method[@name='bv0076vvv0076' and count(parameter)=0]"
		[Register ("bv0076vvv0076", "()Ljava/lang/String;", "GetBv0076vvv0076Handler")]
		public virtual unsafe string Bv0076vvv0076 ()
		{
			const string __id = "bv0076vvv0076.()Ljava/lang/String;";

			// __id holds the name and the ()Ljava/lang/String; signature. The call is virtual, so
			// Java overrides apply, and the returned local reference is released after copying.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_bvvvvv0076_Ljava_lang_StringBuilder_arrayS;
#pragma warning disable 0169
		static Delegate GetBvvvvv0076_Ljava_lang_StringBuilder_arraySHandler ()
		{
			if (cb_bvvvvv0076_Ljava_lang_StringBuilder_arrayS == null)
				cb_bvvvvv0076_Ljava_lang_StringBuilder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Bvvvvv0076_Ljava_lang_StringBuilder_arrayS);
			return cb_bvvvvv0076_Ljava_lang_StringBuilder_arrayS;
		}

		/// <summary>
		/// The Java-to-managed path for bvvvvv0076. It wraps the StringBuilder, copies the Java
		/// short array into a new managed array, runs the managed override, and then copies the
		/// array back so the Java caller sees its changes.
		/// </summary>
		static void n_Bvvvvv0076_Ljava_lang_StringBuilder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (short[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.Bvvvvv0076 (p0, p1);
			// A null Java array gives a null managed array, so there is nothing to copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacaa']/method[@name='bvvvvv0076' and count(parameter)=2 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='short[]']]"
		[Register ("bvvvvv0076", "(Ljava/lang/StringBuilder;[S)V", "GetBvvvvv0076_Ljava_lang_StringBuilder_arraySHandler")]
		public virtual unsafe void Bvvvvv0076 (global::Java.Lang.StringBuilder? p0, short[]? p1)
		{
			// p1 is sent as a new Java copy. p0 is already a Java peer, so its existing handle is
			// passed, or a null reference when p0 is null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bvvvvv0076.(Ljava/lang/StringBuilder;[S)V", this, __args);
			} finally {
				if (p1 != null) {
					// Copies the Java array back into p1 after the call, carrying over any element
					// changes the Java method made.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed objects alive until Java has finished with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared by every member. It binds the JNI name of ccacaa to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccacaa", typeof (Ccacaa));
	}
}
