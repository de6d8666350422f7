/*
 * Binds a Java class derived from Eeeegg: static int methods and fields, and one string method
 * that managed subclasses may override. Calls from C# go out through the shared _members table.
 * When Java calls be00650065e0065e on an object backed by a managed subclass, the call comes back
 * through the handler named in that method's Register attribute. The handler builds a cached
 * delegate around n_Be00650065e0065e_Ljava_lang_String_CC, which converts the JNI arguments, runs
 * the managed method and returns a new Java string. Objects come from the parameterless
 * constructor or from the protected wrapping constructor that subclasses chain to.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/egggeg", DoNotGenerateAcw=true)]
	public class Egggeg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeeegg {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/method[@name='b00700070p00700070p' and count(parameter)=0]"
		[Register ("b00700070p00700070p", "()I", "")]
		public static unsafe int B00700070p00700070p ()
		{
			// Calls a Java static method that takes no arguments and returns an int.
			return _members.StaticMethods.InvokeInt32Method ("b00700070p00700070p.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/method[@name='b0070p007000700070p' and count(parameter)=0]"
		[Register ("b0070p007000700070p", "()I", "")]
		public static unsafe int B0070p007000700070p ()
		{
			// Same static pattern; only the method name in the key differs.
			return _members.StaticMethods.InvokeInt32Method ("b0070p007000700070p.()I", null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback delegate once it has been built, so every later request reuses it.
		/// </summary>
		static Delegate? cb_be00650065e0065e_Ljava_lang_String_CC;
		/// <summary>
		/// The Register attribute on Be00650065e0065e names this method as its handler, so renaming
		/// it breaks the link from Java to the managed override.
		/// </summary>
		static Delegate GetBe00650065e0065e_Ljava_lang_String_CCHandler ()
		{
			// The delegate is built only on the first request; JNINativeWrapper.CreateDelegate
			// wraps the static target so it can be called from native code.
			if (cb_be00650065e0065e_Ljava_lang_String_CC == null)
				cb_be00650065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be00650065e0065e_Ljava_lang_String_CC);
			return cb_be00650065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Runs when Java calls be00650065e0065e on an object whose class is backed by a managed
		/// subclass; its parameters follow the JNI layout of env, this, then the Java arguments.
		/// </summary>
		static IntPtr n_Be00650065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Finds or creates the managed peer for the Java this; DoNotTransfer leaves the
			// reference with the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference; a null Java string gives null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override is what runs here.
			string? __ret = __this.Be00650065e0065e (p0, p1, p2);
			// Returns the result to Java as a new Java string reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/method[@name='be00650065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("be00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe00650065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string? Be00650065e0065e (string? p0, char p1, char p2)
		{
			// The Java copy of p0 is a local reference, and the finally block deletes it on every
			// path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in the order given by "(Ljava/lang/String;CC)": the string
				// reference, then the two chars.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// InvokeVirtualObjectMethod makes a non-virtual call when this is a managed
				// subclass, so an override that calls base reaches the Java code instead of
				// calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be00650065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// Takes over the returned local reference, converts it to a managed string and
				// releases it; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/method[@name='bpp007000700070p' and count(parameter)=0]"
		[Register ("bpp007000700070p", "()I", "")]
		public static unsafe int Bpp007000700070p ()
		{
			// Static int call; none of these static methods use instance state.
			return _members.StaticMethods.InvokeInt32Method ("bpp007000700070p.()I", null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/constructor[@name='egggeg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Egggeg ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a subclass or wrapping path has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Create, attach, finish in that order; the finally is empty because no argument
			// references were made.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/field[@name='b0070pp00700070p']"
		[Register ("b0070pp00700070p")]
		public static int B0070pp00700070p {
			// Reads the Java static field through JNI on every access.
			get {
				return _members.StaticFields.GetInt32Value ("b0070pp00700070p.I");
			}

			set {
				// Stores the value straight into the Java class's static field.
				_members.StaticFields.SetValue ("b0070pp00700070p.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/field[@name='bp0070007000700070p']"
		[Register ("bp0070007000700070p")]
		public static int Bp0070007000700070p {
			get {
				return _members.StaticFields.GetInt32Value ("bp0070007000700070p.I");
			}

			set {
				_members.StaticFields.SetValue ("bp0070007000700070p.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/field[@name='bp0070p00700070p']"
		[Register ("bp0070p00700070p")]
		public static int Bp0070p00700070p {
			get {
				return _members.StaticFields.GetInt32Value ("bp0070p00700070p.I");
			}

			set {
				_members.StaticFields.SetValue ("bp0070p00700070p.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egggeg']/field[@name='bppp00700070p']"
		[Register ("bppp00700070p")]
		public static int Bppp00700070p {
			get {
				return _members.StaticFields.GetInt32Value ("bppp00700070p.I");
			}

			set {
				_members.StaticFields.SetValue ("bppp00700070p.I", value);
			}
		}

		/// <summary>
		/// Member table for egggeg's own Java class; the static methods and fields declared here
		/// resolve against it, not against Eeeegg's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/egggeg", typeof (Egggeg));

		/// <summary>
		/// new hides the base class's class_ref, so the handle refers to egggeg's own Java class.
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
		/// Protected so managed subclasses can wrap existing references and take ownership as
		/// transfer says.
		/// </summary>
		protected Egggeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
