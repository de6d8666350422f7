/*
 * Managed binding for a Java class that derives from Aaacca and gives it one concrete string
 * method. The four static int properties read and write Java static fields on every access through
 * the shared _members table. The parameterless constructor creates the Java object in two phases.
 * Bvv0076v00760076 carries managed calls into Java, and the n_ callback carries Java calls back
 * into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {

/// <java-name>
/// com/solvinia/EvbeZo/cwlloqykhctikvw/aaaaac
/// </java-name>
[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaaaac", DoNotGenerateAcw=true)]
public class Aaaaac : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca {
	/// <java-name>
	/// b00770077007700770077w
	/// </java-name>
	[Register ("b00770077007700770077w")]
	public static int B00770077007700770077w {
		get {
			return _members.StaticFields.GetInt32Value ("b00770077007700770077w.I");
		}
		set {
			// Writes straight into the Java static field, so Java code sees the new value at once.
			_members.StaticFields.SetValue ("b00770077007700770077w.I", value);
		}
	}

	/// <java-name>
	/// b0077w007700770077w
	/// </java-name>
	[Register ("b0077w007700770077w")]
	public static int B0077w007700770077w {
		get {
			return _members.StaticFields.GetInt32Value ("b0077w007700770077w.I");
		}
		set {
			_members.StaticFields.SetValue ("b0077w007700770077w.I", value);
		}
	}

	/// <java-name>
	/// bw0077007700770077w
	/// </java-name>
	[Register ("bw0077007700770077w")]
	public static int Bw0077007700770077w {
		get {
			return _members.StaticFields.GetInt32Value ("bw0077007700770077w.I");
		}
		set {
			_members.StaticFields.SetValue ("bw0077007700770077w.I", value);
		}
	}

	/// <java-name>
	/// bwwwww0077
	/// </java-name>
	[Register ("bwwwww0077")]
	public static int Bwwwww0077 {
		get {
			return _members.StaticFields.GetInt32Value ("bwwwww0077.I");
		}
		set {
			_members.StaticFields.SetValue ("bwwwww0077.I", value);
		}
	}


	/// <summary>
	/// The `new` modifier hides Aaacca's class_ref, so this returns the JNI class handle for aaaaac
	/// rather than for its base.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// Reports the Java class and managed type this binding stands for, which the runtime
		// compares with the instance's real type when it dispatches calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether this peer takes over the
	/// given reference.
	/// </summary>
	protected Aaaaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Maps the Java class name to this managed type; every member of the class looks up fields,
	/// methods and constructors through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaaaac", typeof (Aaaaac));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaaaac']/constructor[@name='aaaaac' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe Aaaaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle set here means the Java object already exists, for example when Java created it
		// first, so a second object must not be made.
		if (Handle != IntPtr.Zero)
			return;

		// Creation is split in two: SetHandle must run between the calls so the peer is registered
		// before FinishCreateInstance completes construction. GetType() lets a managed subclass
		// get its own Java type.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaaaac']/method[@name='b0077wwww0077' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("b0077wwww0077", "()I", "")]
	public static unsafe int B0077wwww0077 ()
	{
		// Takes no arguments, hence null, and returns the Java static int as it stands.
		return _members.StaticMethods.InvokeInt32Method ("b0077wwww0077.()I", null);
	}

	/// <summary>
	/// Cached delegate for the native callback, built on first request.
	/// </summary>
	static Delegate cb_bvv0076v00760076_Ljava_lang_String_CC;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Bvv0076v00760076 names this method, and the runtime calls it to
	/// get the callback when it binds a Java subclass that overrides the method.
	/// </summary>
	static Delegate GetBvv0076v00760076_Ljava_lang_String_CCHandler ()
	{
		if (cb_bvv0076v00760076_Ljava_lang_String_CC == null)
			cb_bvv0076v00760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bvv0076v00760076_Ljava_lang_String_CC);
		return cb_bvv0076v00760076_Ljava_lang_String_CC;
	}

	/// <summary>
	/// Entry point from Java: it finds the managed peer, copies the Java string without taking
	/// ownership, runs the managed method and returns a new Java string reference.
	/// </summary>
	static IntPtr n_Bvv0076v00760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
	{
		global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaaaac __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaaaac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// A virtual call, so a managed subclass's override runs here.
		string __ret = __this.Bvv0076v00760076 (p0, p1, p2);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaaaac']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
	[global::Android.Runtime.Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
	public override unsafe string Bvv0076v00760076 (string p0, char p1, char p2)
	{
		// Creates a local Java reference for p0; the finally block frees it even if the call
		// throws.
		IntPtr jnistr_p0 = Android.Runtime.JNIEnv.NewString (p0);
		try {
			// The three arguments follow the JNI signature in order: String, char, char.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (jnistr_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bvv0076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
			// TransferLocalRef makes GetString take over the returned reference and release it
			// once the text has been copied.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			Android.Runtime.JNIEnv.DeleteLocalRef (jnistr_p0);
		}
	}
}
}
