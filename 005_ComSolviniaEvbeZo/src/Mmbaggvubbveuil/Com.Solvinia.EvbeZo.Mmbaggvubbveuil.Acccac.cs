using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;
using System.Text;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
	[global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/mmbaggvubbveuil/acccac", DoNotGenerateAcw=true)]
	public class Acccac : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccaaac {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/field[@name='B00650065006500650065e']"
		[Register ("b00650065006500650065e")]
		public static int B00650065006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("b00650065006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b00650065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/field[@name='B0065e006500650065e']"
		[Register ("b0065e006500650065e")]
		public static int B0065e006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/field[@name='Be0065006500650065e']"
		[Register ("be0065006500650065e")]
		public static int Be0065006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("be0065006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/field[@name='Bee006500650065e']"
		[Register ("bee006500650065e")]
		public static int Bee006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("bee006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("bee006500650065e.I", value);
			}
		}

		/// <summary>
		/// Lookup table for this class, shared by the constructor and every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/acccac", typeof (Acccac));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; used when the runtime builds a
		/// wrapper for a Java reference.
		/// </summary>
		protected Acccac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/constructor[@name='acccac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Acccac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the object is being constructed from the Java side, the handle is already set
			// here, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Acccac) lets a managed subclass get an instance
			// of its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference to this wrapper, taking ownership, before construction
			// finishes, so calls back into managed code during the Java constructor can find this
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the ()V constructor; splitting start and finish is what
			// allows SetHandle to run in between.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_b00690069i00690069i_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the string method; the runtime calls it to get the
		/// native function it registers for Java callers.
		/// </summary>
		static Delegate GetB00690069i00690069i_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00690069i00690069i_Ljava_lang_String_CC == null)
				cb_b00690069i00690069i_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00690069i00690069i_Ljava_lang_String_CC);
			return cb_b00690069i00690069i_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java entry point: finds the wrapper for the Java this without taking its reference,
		/// converts the Java string, calls the managed override, and returns the result as a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_B00690069i00690069i_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Acccac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.B00690069i00690069i (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/method[@name='b00690069i00690069i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b00690069i00690069i", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00690069i00690069i_Ljava_lang_String_CCHandler")]
		public override unsafe string? B00690069i00690069i (string? p0, char p1, char p2)
		{
			// Local reference for the argument, deleted in finally whether the call returns or
			// throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (p2);
				// Dispatches virtually on the Java side, so an override in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00690069i00690069i.(Ljava/lang/String;CC)Ljava/lang/String;", this, __a);
				// Converts the result to a managed string and takes ownership of the returned
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='acccac']/method[@name='beeeee0065' and count(parameter)=0]"
		[Register ("beeeee0065", "()I", "")]
		public static unsafe int Beeeee0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("beeeee0065.()I", null);
		}


	}
}
