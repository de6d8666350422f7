/*
 * Abstract managed binding for a Java class whose one method takes a String and two chars and
 * returns a String. Aaaaac in the sibling file derives from it. AaaccaInvoker is the concrete type
 * used to wrap a Java object known only as Aaacca, and it forwards the abstract method to the Java
 * implementation. The handler and n_ callback let a managed subclass receive the call when Java
 * invokes the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {

/// <java-name>
/// com/solvinia/EvbeZo/cwlloqykhctikvw/aaacca
/// </java-name>
[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaacca", DoNotGenerateAcw=true)]
public abstract class Aaacca : global::Java.Lang.Object {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaacca']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
	[global::Android.Runtime.Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
	public abstract string Bvv0076v00760076 (string p0, char p1, char p2);

	/// <summary>
	/// Returns the JNI class handle for aaacca from this class's own _members.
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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; subclasses and AaaccaInvoker pass their handle through
	/// here.
	/// </summary>
	protected Aaacca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Member table for aaacca, keyed to the abstract managed type.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaacca", typeof (Aaacca));
	static Delegate cb_bvv0076v00760076_Ljava_lang_String_CC;
#pragma warning disable 0169
	/// <summary>
	/// Built lazily and cached, so repeated native registrations share one delegate.
	/// </summary>
	static Delegate GetBvv0076v00760076_Ljava_lang_String_CCHandler ()
	{
		if (cb_bvv0076v00760076_Ljava_lang_String_CC == null)
			cb_bvv0076v00760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bvv0076v00760076_Ljava_lang_String_CC);
		return cb_bvv0076v00760076_Ljava_lang_String_CC;
	}

	/// <summary>
	/// Java-to-managed bridge: the peer is resolved by its handle and the string is copied without
	/// taking ownership.
	/// </summary>
	static IntPtr n_Bvv0076v00760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
	{
		global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Resolves to whichever concrete override the peer's managed type supplies.
		string __ret = __this.Bvv0076v00760076 (p0, p1, p2);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaacca']/constructor[@name='aaacca' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe Aaacca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already set means a Java object exists, so constructing again would create a
		// duplicate.
		if (Handle != IntPtr.Zero)
			return;

		// SetHandle sits between Start and Finish so the peer exists before construction is
		// completed.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

}

[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaacca", DoNotGenerateAcw=true)]
internal class AaaccaInvoker : Aaacca {

	/// <summary>
	/// Only wraps a handle; the invoker never creates a Java object itself.
	/// </summary>
	public AaaccaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// ThresholdClass is inherited from Aaacca, whose _members name the same Java class.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Same Java class name as Aaacca's table, but keyed to AaaccaInvoker so ManagedPeerType
	/// reports the invoker.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/aaacca", typeof (AaaccaInvoker));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aaacca']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
	[global::Android.Runtime.Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
	public override unsafe string Bvv0076v00760076 (string p0, char p1, char p2)
	{
		// The local reference for p0 is freed in finally whatever the call does.
		IntPtr jnistr_p0 = Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (jnistr_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// An abstract invoke, unlike Aaaaac's virtual one, because only the Java object can
			// supply the implementation here.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("bvv0076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
			// The returned local reference is taken over and released after its text has been
			// copied.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			Android.Runtime.JNIEnv.DeleteLocalRef (jnistr_p0);
		}
	}

}
}
