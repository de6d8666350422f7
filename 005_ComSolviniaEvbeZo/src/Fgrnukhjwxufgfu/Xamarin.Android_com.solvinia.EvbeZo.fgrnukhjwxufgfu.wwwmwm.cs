/*
 * Binds the Java class com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwmwm, a subclass of Mmwwmm, to
 * managed code. Most members go through the static _members table declared at the end of the
 * class. Be0065e0065e0065e crosses in both directions. Managed callers reach Java through
 * InvokeVirtualObjectMethod, and Java calls reach managed overrides through the handler delegate
 * and the static n_ callback. The static int properties and methods only forward to Java statics,
 * so they keep no state of their own.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwmwm", DoNotGenerateAcw=true)]
	public partial class Wwwmwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm {
		/// <summary>
		/// Holds the delegate for the string, char, char callback after it is first built.
		/// </summary>
		static Delegate? cb_be0065e0065e0065e_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Be0065e0065e0065e names this as its handler. It builds the
		/// delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBe0065e0065e0065e_Ljava_lang_String_CCHandler ()
		{
			if (cb_be0065e0065e0065e_Ljava_lang_String_CC == null)
				cb_be0065e0065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be0065e0065e0065e_Ljava_lang_String_CC);
			return cb_be0065e0065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java invokes this with raw JNI values. The string arrives as a reference, and the two
		/// chars arrive as 16-bit UTF-16 values that map directly to C# char.
		/// </summary>
		static IntPtr n_Be0065e0065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Finds the managed peer of the Java receiver without taking over the caller's
			// reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Wwwmwm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into a managed string, and the Java reference stays with the
			// caller.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a managed override of Be0065e0065e0065e handle the
			// call. Its result is returned to Java as a new local string reference.
			return JNIEnv.NewString (__this.Be0065e0065e0065e (p0, p1, p2));
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. The transfer value says who owns
		/// javaReference afterwards.
		/// </summary>
		protected Wwwmwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Each static property keys a Java int field by "name.I". Reads and writes reach Java
		/// every time.
		/// </summary>
		[Register ("b00790079y0079y0079y")]
		public static int B00790079y0079y0079y {
			get {
				return _members.StaticFields.GetInt32Value ("b00790079y0079y0079y.I");
			}
			set {
				_members.StaticFields.SetValue ("b00790079y0079y0079y.I", value);
			}
		}

		[Register ("b0079y00790079y0079y")]
		public static int B0079y00790079y0079y {
			get {
				return _members.StaticFields.GetInt32Value ("b0079y00790079y0079y.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079y00790079y0079y.I", value);
			}
		}

		[Register ("by0079y0079y0079y")]
		public static int By0079y0079y0079y {
			get {
				return _members.StaticFields.GetInt32Value ("by0079y0079y0079y.I");
			}
			set {
				_members.StaticFields.SetValue ("by0079y0079y0079y.I", value);
			}
		}

		[Register ("byy00790079y0079y")]
		public static int Byy00790079y0079y {
			get {
				return _members.StaticFields.GetInt32Value ("byy00790079y0079y.I");
			}
			set {
				_members.StaticFields.SetValue ("byy00790079y0079y.I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwmwm']/constructor[@name='wwwmwm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wwwmwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops a second Java object from being created when one is already bound to this
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass register its own Java type before the
			// no-argument constructor "()V" runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwmwm']/method[@name='b0079007900790079y0079y' and count(parameter)=0]"
		[Register ("b0079007900790079y0079y", "()I", "")]
		public static unsafe int B0079007900790079y0079y ()
		{
			// Calls the Java static method with no arguments and returns its int.
			const string __id = "b0079007900790079y0079y.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwmwm']/method[@name='be0065e0065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string Be0065e0065e0065e (string p0, char p1, char p2)
		{
			// Creates a Java local reference for p0. The finally block releases it on every exit
			// path.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// There are three slots, ordered to match (Ljava/lang/String;CC): the string
				// reference, then p1, then p2.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// This call does not go through the handler, so it is a plain managed-to-Java
				// invocation on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be0065e0065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// The returned local reference is taken over, copied into a managed string, and
				// released. The null-forgiving operator hides a null result from the compiler.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the argument reference here keeps repeated calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwmwm']/method[@name='by007900790079y0079y' and count(parameter)=0]"
		[Register ("by007900790079y0079y", "()I", "")]
		public static unsafe int By007900790079y0079y ()
		{
			// Same form as the other static int methods. The method name in the id decides which
			// Java method runs.
			const string __id = "by007900790079y0079y.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static table linking the JNI name of wwwmwm to this type. It is created before any
		/// member of the class is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwmwm", typeof (Wwwmwm));
	}
}
