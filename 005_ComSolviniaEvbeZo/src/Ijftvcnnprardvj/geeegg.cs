/*
 * Binds a Java class derived from Eeeegg that has the same shape as Egggeg but its own Java class
 * and member table. Static int methods and fields are called and accessed directly.
 * be00650065e0065e can be overridden from managed code. Java reaches such an override through the
 * handler named in its Register attribute and the static function
 * n_Be00650065e0065e_Ljava_lang_String_CC, which converts the arguments both ways. The
 * parameterless constructor creates the Java object; the protected constructor wraps an existing
 * one.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeegg", DoNotGenerateAcw=true)]
	public class Geeegg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeeegg {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/method[@name='b007000700070pp0070' and count(parameter)=0]"
		[Register ("b007000700070pp0070", "()I", "")]
		public static unsafe int B007000700070pp0070 ()
		{
			// Calls a Java static method with no arguments.
			return _members.StaticMethods.InvokeInt32Method ("b007000700070pp0070.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/method[@name='b0070pp0070p0070' and count(parameter)=0]"
		[Register ("b0070pp0070p0070", "()I", "")]
		public static unsafe int B0070pp0070p0070 ()
		{
			// Another static int call with its own name key.
			return _members.StaticMethods.InvokeInt32Method ("b0070pp0070p0070.()I", null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the callback delegate, filled on first use.
		/// </summary>
		static Delegate? cb_be00650065e0065e_Ljava_lang_String_CC;
		/// <summary>
		/// Found through the name given in the Register attribute of Be00650065e0065e, so the two
		/// names must stay in step.
		/// </summary>
		static Delegate GetBe00650065e0065e_Ljava_lang_String_CCHandler ()
		{
			// Builds the native-callable wrapper only once and then returns the same instance.
			if (cb_be00650065e0065e_Ljava_lang_String_CC == null)
				cb_be00650065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be00650065e0065e_Ljava_lang_String_CC);
			return cb_be00650065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Entry from Java when be00650065e0065e is called on an object backed by a managed
		/// subclass of Geeegg.
		/// </summary>
		static IntPtr n_Be00650065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Resolves the managed peer as Geeegg, so the call reaches this class or its
			// subclass's override.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geeegg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string without taking over the caller's reference; null
			// stays null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch picks any managed override.
			string? __ret = __this.Be00650065e0065e (p0, p1, p2);
			// Hands Java a new string reference holding the managed result.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/method[@name='be00650065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("be00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe00650065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string? Be00650065e0065e (string? p0, char p1, char p2)
		{
			// Made before the try, so the finally deletes this local reference on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments in signature order: string reference, then two chars.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Calls non-virtually when this is a managed subclass, so base calls from an
				// override go to the Java code instead of looping back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be00650065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// Converts the returned reference to a managed string and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/constructor[@name='geeegg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Geeegg ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the object exists, so this returns.
			if (Handle != IntPtr.Zero)
				return;

			// Create, attach, finish in order; nothing has to be released.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/field[@name='b00700070p0070p0070']"
		[Register ("b00700070p0070p0070")]
		public static int B00700070p0070p0070 {
			// Read from the Java static field on every access.
			get {
				return _members.StaticFields.GetInt32Value ("b00700070p0070p0070.I");
			}

			// Written straight to the Java static field.
			set {
				_members.StaticFields.SetValue ("b00700070p0070p0070.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/field[@name='bp0070p0070p0070']"
		[Register ("bp0070p0070p0070")]
		public static int Bp0070p0070p0070 {
			get {
				return _members.StaticFields.GetInt32Value ("bp0070p0070p0070.I");
			}

			set {
				_members.StaticFields.SetValue ("bp0070p0070p0070.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/field[@name='bpp00700070p0070']"
		[Register ("bpp00700070p0070")]
		public static int Bpp00700070p0070 {
			get {
				return _members.StaticFields.GetInt32Value ("bpp00700070p0070.I");
			}

			set {
				_members.StaticFields.SetValue ("bpp00700070p0070.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeegg']/field[@name='bppp0070p0070']"
		[Register ("bppp0070p0070")]
		public static int Bppp0070p0070 {
			get {
				return _members.StaticFields.GetInt32Value ("bppp0070p0070.I");
			}

			set {
				_members.StaticFields.SetValue ("bppp0070p0070.I", value);
			}
		}

		/// <summary>
		/// Member table for geeegg's own Java class; static members resolve here, not on Eeeegg.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeegg", typeof (Geeegg));

		/// <summary>
		/// new hides the inherited class_ref with this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses wrap existing references with the given ownership.
		/// </summary>
		protected Geeegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
